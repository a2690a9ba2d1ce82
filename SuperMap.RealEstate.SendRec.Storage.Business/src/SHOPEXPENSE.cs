/*
 * Extends the generated store-expense record class. The constructors pass a business model,
 * Transaction or DataRow straight to the base class. FillCollection turns the rows matching a
 * WHERE clause into a list of typed objects.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 门店开支Business
    /// </summary>
    public class SHOPEXPENSE : SuperMap.RealEstate.SendRec.Storage.References.SHOPEXPENSE
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public SHOPEXPENSE()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public SHOPEXPENSE(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public SHOPEXPENSE(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public SHOPEXPENSE(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public SHOPEXPENSE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public SHOPEXPENSE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }
        #endregion

        #region 方法

        /// <summary>
        /// 查询一个集合
        /// </summary>
        /// <param name="whereSQLString">查询条件（Where后的SQL字符串）</param>
        /// <param name="Parameters">传入参数，可使字符串查询条件参数化</param>
        /// <returns>返回集合</returns>
        public List<SHOPEXPENSE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list exists before the query runs, so no matches gives an empty list.
            List<SHOPEXPENSE> model = new List<SHOPEXPENSE>();
            // whereSQLString is the text after WHERE. Optional Parameters are bound by name rather
            // than joined into the SQL.
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row is wrapped in a new object whose outer business model is this instance,
                // then added to the list.
                using (SHOPEXPENSE model1 = new SHOPEXPENSE(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }
        #endregion
    }
}
