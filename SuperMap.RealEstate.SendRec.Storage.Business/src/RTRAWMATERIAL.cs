/*
 * Extends the generated raw-material intermediate-library record class. Every constructor hands
 * its arguments directly to the base class. FillCollection is the one added method: it runs a
 * WHERE-clause query through FillDataTable and converts each returned row into a typed object.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
using SuperMap.RealEstate.SendRec.Storage.Model;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 原材料中间库Business
    /// </summary>
    public class RTRAWMATERIAL : SuperMap.RealEstate.SendRec.Storage.References.RTRAWMATERIAL
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public RTRAWMATERIAL()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public RTRAWMATERIAL(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public RTRAWMATERIAL(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public RTRAWMATERIAL(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public RTRAWMATERIAL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public RTRAWMATERIAL(DataRow dataRow, Transaction transaction)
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
        public List<RTRAWMATERIAL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // An empty list is prepared first and returned as is when no rows match.
            List<RTRAWMATERIAL> model = new List<RTRAWMATERIAL>();
            // whereSQLString holds only the part after WHERE. Parameters may be null when the
            // condition carries no bound values.
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row becomes a new object whose outer business model is this instance, and
                // it is appended to the result.
                using (RTRAWMATERIAL model1 = new RTRAWMATERIAL(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }
        #endregion
    }
}
