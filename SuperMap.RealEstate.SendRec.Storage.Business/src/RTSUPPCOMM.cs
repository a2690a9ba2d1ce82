/*
 * Business-layer RTSUPPCOMM model that extends the References class with a method for loading
 * lists. Its six constructors forward their arguments untouched. FillCollection runs the base
 * table query and builds an RTSUPPCOMM for each returned row, passing the current object as that
 * row's outer model.
 */
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class RTSUPPCOMM : SuperMap.RealEstate.SendRec.Storage.References.RTSUPPCOMM
	{
        #region 构造函数
        public RTSUPPCOMM()
            : base()
		{
		}
        public RTSUPPCOMM(IBusinessModel outer)
            : base(outer)
		{
		}
        public RTSUPPCOMM(Transaction transaction)
            : base(transaction)
		{
		}

        public RTSUPPCOMM(DataRow dataRow)
            : base(dataRow)
		{
		}
        public RTSUPPCOMM(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public RTSUPPCOMM(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<RTSUPPCOMM> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<RTSUPPCOMM> models = new List<RTSUPPCOMM>();
            // Nothing is added to the clause here, so the caller's text decides both the filter
            // and the sort order.
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // One model per row, in table order; an empty table gives an empty list.
                using (RTSUPPCOMM model = new RTSUPPCOMM(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
