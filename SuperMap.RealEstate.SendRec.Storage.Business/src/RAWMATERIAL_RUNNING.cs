/*
 * Extends the generated raw-material running-record class. Every constructor forwards its
 * arguments unchanged to the base: nothing, an outer business model, a Transaction, a DataRow, or
 * a DataRow combined with either context. FillCollection is the only added behaviour: it turns a
 * WHERE-clause query into a typed list.
 */
using System.Collections.Generic;
using System.Web;
using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 原材料流水Business
    /// </summary>
    public class RAWMATERIAL_RUNNING : SuperMap.RealEstate.SendRec.Storage.References.RAWMATERIAL_RUNNING
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public RAWMATERIAL_RUNNING()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public RAWMATERIAL_RUNNING(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public RAWMATERIAL_RUNNING(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public RAWMATERIAL_RUNNING(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public RAWMATERIAL_RUNNING(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public RAWMATERIAL_RUNNING(DataRow dataRow, Transaction transaction)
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
        public List<RAWMATERIAL_RUNNING> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list starts empty and is returned even when the query matches nothing, so
            // callers never receive null.
            List<RAWMATERIAL_RUNNING> model = new List<RAWMATERIAL_RUNNING>();
            // whereSQLString is the text after WHERE. Values passed in Parameters are bound by
            // name instead of being spliced into that text.
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row is wrapped in a new object built with this instance as its outer
                // business model, and that object is added to the result.
                using (RAWMATERIAL_RUNNING model1 = new RAWMATERIAL_RUNNING(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }
        #endregion
    }
}
