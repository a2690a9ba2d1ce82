/*
 * Extends the generated raw-material transfer record class. Each constructor only passes its
 * business model, Transaction or DataRow straight to the base. FillCollection adds query-to-list
 * loading: it reads a DataTable for a WHERE clause and wraps each row in its own typed object.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
using SuperMap.RealEstate.SendRec.Storage.Model;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 原材料调拨Business
    /// </summary>
    public class RAWMATERIAL_TRANSFER : SuperMap.RealEstate.SendRec.Storage.References.RAWMATERIAL_TRANSFER
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public RAWMATERIAL_TRANSFER()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public RAWMATERIAL_TRANSFER(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public RAWMATERIAL_TRANSFER(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public RAWMATERIAL_TRANSFER(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public RAWMATERIAL_TRANSFER(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public RAWMATERIAL_TRANSFER(DataRow dataRow, Transaction transaction)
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
        public List<RAWMATERIAL_TRANSFER> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The result list is created up front, so a query with no matching rows returns an
            // empty list rather than null.
            List<RAWMATERIAL_TRANSFER> model = new List<RAWMATERIAL_TRANSFER>();
            // The WHERE text and optional named parameters go to FillDataTable. Supplying values
            // through the dictionary keeps them out of the SQL string.
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // This instance is passed as the outer business model for every row object, so
                // each new object is built in the caller's context.
                using (RAWMATERIAL_TRANSFER model1 = new RAWMATERIAL_TRANSFER(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }
        #endregion
    }
}
