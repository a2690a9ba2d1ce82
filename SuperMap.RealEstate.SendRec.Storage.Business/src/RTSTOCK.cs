/*
 * Adds list loading to the References RTSTOCK model. The constructors do nothing beyond forwarding
 * to the base. FillCollection obtains rows from the base FillDataTable and returns one RTSTOCK per
 * row, each created with the querying object as its outer model.
 */
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class RTSTOCK : SuperMap.RealEstate.SendRec.Storage.References.RTSTOCK
	{
        #region 构造函数
        public RTSTOCK()
            : base()
		{
		}
        public RTSTOCK(IBusinessModel outer)
            : base(outer)
		{
		}
        public RTSTOCK(Transaction transaction)
            : base(transaction)
		{
		}

        public RTSTOCK(DataRow dataRow)
            : base(dataRow)
		{
		}
        public RTSTOCK(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public RTSTOCK(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<RTSTOCK> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<RTSTOCK> models = new List<RTSTOCK>();
            // The WHERE text is passed through as given, and Parameters may stay null.
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row becomes its own instance; zero rows yield an empty list.
                using (RTSTOCK model = new RTSTOCK(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
