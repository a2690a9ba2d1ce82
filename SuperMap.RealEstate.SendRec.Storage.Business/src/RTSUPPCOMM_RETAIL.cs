/*
 * Business-layer RTSUPPCOMM_RETAIL model that layers list loading over its References base. The
 * constructors are pure pass-throughs. FillCollection gets a DataTable from the base for the given
 * WHERE clause and optional parameters, then produces one RTSUPPCOMM_RETAIL per row, linked to the
 * instance that issued the query.
 */
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class RTSUPPCOMM_RETAIL : SuperMap.RealEstate.SendRec.Storage.References.RTSUPPCOMM_RETAIL
	{
        #region 构造函数
        public RTSUPPCOMM_RETAIL()
            : base()
		{
		}
        public RTSUPPCOMM_RETAIL(IBusinessModel outer)
            : base(outer)
		{
		}
        public RTSUPPCOMM_RETAIL(Transaction transaction)
            : base(transaction)
		{
		}

        public RTSUPPCOMM_RETAIL(DataRow dataRow)
            : base(dataRow)
		{
		}
        /// <summary>
        /// This is the overload FillCollection calls, so each loaded row keeps a reference to the
        /// querying object.
        /// </summary>
        public RTSUPPCOMM_RETAIL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public RTSUPPCOMM_RETAIL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<RTSUPPCOMM_RETAIL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<RTSUPPCOMM_RETAIL> models = new List<RTSUPPCOMM_RETAIL>();
            // The clause is sent unchanged, and leaving Parameters null is allowed by default.
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Rows map one-to-one to list entries in table order.
                using (RTSUPPCOMM_RETAIL model = new RTSUPPCOMM_RETAIL(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
