/*
 * Business-layer TEMPCHECKCOMMODITYDETAIL model that extends its References base with list
 * loading. The constructors only forward their arguments to the matching base constructor.
 * FillCollection asks the base for a DataTable that matches a WHERE clause and optional
 * parameters. It then returns one TEMPCHECKCOMMODITYDETAIL per row, each built with the querying
 * instance as its outer model.
 */
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class TEMPCHECKCOMMODITYDETAIL : SuperMap.RealEstate.SendRec.Storage.References.TEMPCHECKCOMMODITYDETAIL
	{
        #region 构造函数
        public TEMPCHECKCOMMODITYDETAIL()
            : base()
		{
		}
        public TEMPCHECKCOMMODITYDETAIL(IBusinessModel outer)
            : base(outer)
		{
		}
        public TEMPCHECKCOMMODITYDETAIL(Transaction transaction)
            : base(transaction)
		{
		}

        public TEMPCHECKCOMMODITYDETAIL(DataRow dataRow)
            : base(dataRow)
		{
		}
        /// <summary>
        /// FillCollection relies on this overload to attach each fetched row to the object that ran
        /// the query.
        /// </summary>
        public TEMPCHECKCOMMODITYDETAIL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public TEMPCHECKCOMMODITYDETAIL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<TEMPCHECKCOMMODITYDETAIL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<TEMPCHECKCOMMODITYDETAIL> models = new List<TEMPCHECKCOMMODITYDETAIL>();
            // The caller's clause is passed through verbatim, so the caller controls filtering and
            // ordering.
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // The list follows table row order, and a query with no rows returns an empty
                // list.
                using (TEMPCHECKCOMMODITYDETAIL model = new TEMPCHECKCOMMODITYDETAIL(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
