/*
 * Business-layer RTCUSTOMTYPE model that adds list loading to its References base class. Its
 * constructors only forward to the base. FillCollection asks the base for a table that matches a
 * WHERE clause, then wraps each row in a new instance linked back to the querying object.
 */
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class RTCUSTOMTYPE : SuperMap.RealEstate.SendRec.Storage.References.RTCUSTOMTYPE
	{
        #region 构造函数
        /// <summary>
        /// The DataRow overloads build a model from one fetched row, and FillCollection uses the
        /// row-and-outer form.
        /// </summary>
        public RTCUSTOMTYPE()
            : base()
		{
		}
        public RTCUSTOMTYPE(IBusinessModel outer)
            : base(outer)
		{
		}
        public RTCUSTOMTYPE(Transaction transaction)
            : base(transaction)
		{
		}

        public RTCUSTOMTYPE(DataRow dataRow)
            : base(dataRow)
		{
		}
        public RTCUSTOMTYPE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public RTCUSTOMTYPE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<RTCUSTOMTYPE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<RTCUSTOMTYPE> models = new List<RTCUSTOMTYPE>();
            // The clause and the optional parameters reach the base unchanged; when nothing
            // matches, the result is an empty list, not null.
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                using (RTCUSTOMTYPE model = new RTCUSTOMTYPE(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
