/*
 * Business-layer RTPROINST model that adds query-to-list loading on top of the References class it
 * extends. Each constructor simply calls the base constructor with the same arguments.
 * FillCollection fetches a table from the base and converts every row into an RTPROINST whose
 * outer model is the caller.
 */
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class RTPROINST : SuperMap.RealEstate.SendRec.Storage.References.RTPROINST
	{
        #region 构造函数
        public RTPROINST()
            : base()
		{
		}
        public RTPROINST(IBusinessModel outer)
            : base(outer)
		{
		}
        public RTPROINST(Transaction transaction)
            : base(transaction)
		{
		}

        public RTPROINST(DataRow dataRow)
            : base(dataRow)
		{
		}
        /// <summary>
        /// FillCollection uses this overload, passing the row plus the instance that ran the query.
        /// </summary>
        public RTPROINST(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public RTPROINST(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<RTPROINST> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<RTPROINST> models = new List<RTPROINST>();
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            // Rows are visited in table order, so the list keeps whatever ordering the WHERE text
            // requests.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                using (RTPROINST model = new RTPROINST(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
