/*
 * Raw material check records as a list: FillCollection builds its query through the References
 * base class and wraps each returned row in a new CHECKRAWMATERIAL whose outer model is the
 * instance that ran the query.
 */
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 原材料盘点表
    /// </summary>
    public class CHECKRAWMATERIAL : SuperMap.RealEstate.SendRec.Storage.References.CHECKRAWMATERIAL
    {
        #region 构造函数
        public CHECKRAWMATERIAL()
            : base()
        {
        }
        public CHECKRAWMATERIAL(IBusinessModel outer)
            : base(outer)
        {
        }
        public CHECKRAWMATERIAL(Transaction transaction)
            : base(transaction)
        {
        }
        public CHECKRAWMATERIAL(DataRow dataRow)
            : base(dataRow)
        {
        }
        public CHECKRAWMATERIAL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public CHECKRAWMATERIAL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }
        #endregion

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary>
        public List<CHECKRAWMATERIAL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list is created before the query runs. If no rows match, the caller gets an
            // empty list rather than null.
            List<CHECKRAWMATERIAL> models = new List<CHECKRAWMATERIAL>();
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Passing this as outer gives every row object the same outer context as the
                // caller. Rows keep the order of the DataTable.
                using (CHECKRAWMATERIAL model = new CHECKRAWMATERIAL(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
