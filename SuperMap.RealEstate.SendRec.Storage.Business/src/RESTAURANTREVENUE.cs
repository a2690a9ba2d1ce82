/*
 * Business-layer entity for restaurant revenue records that takes all its storage behaviour from
 * the References base class of the same name. Each constructor only forwards its arguments to the
 * base: an outer business model, a transaction, a data row, or a data row paired with either of
 * the first two. FillCollection runs a filtered query through the inherited FillDataTable and
 * builds one entity per returned row, each bound to the calling instance as its outer model. The
 * entities come back in the order of the table's rows.
 */
using System.Data;
using System.Collections.Generic;

using SuperMap.RealEstate.SendRec.Storage.References;
using SuperMap.RealEstate.ServiceModel;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    ///  RESTAURANTREVENUE实体
    /// </summary>
    public class RESTAURANTREVENUE : SuperMap.RealEstate.SendRec.Storage.References.RESTAURANTREVENUE
    {

        #region RESTAURANTREVENUE构造函数
        /// <summary>
        /// RESTAURANTREVENUE构造函数
        /// </summary>
        public RESTAURANTREVENUE()
        { }
        /// <summary>
        /// RESTAURANTREVENUE构造函数
        /// </summary>
        /// <param name="outer"></param>
        public RESTAURANTREVENUE(IBusinessModel outer)
            : base(outer)
        { }
        /// <summary>
        /// RESTAURANTREVENUE构造函数
        /// </summary>
        /// <param name="transaction"></param>
        public RESTAURANTREVENUE(Transaction transaction)
            : base(transaction)
        { }
        /// <summary>
        /// RESTAURANTREVENUE构造函数
        /// </summary>
        /// <param name="dataRow"></param>
        public RESTAURANTREVENUE(System.Data.DataRow dataRow)
            : base(dataRow)
        { }
        /// <summary>
        /// RESTAURANTREVENUE构造函数
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="outer"></param>
        public RESTAURANTREVENUE(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }
        /// <summary>
        /// RESTAURANTREVENUE构造函数
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="transaction"></param>
        public RESTAURANTREVENUE(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        #endregion

        #region 根据参数填充实体集合

        /// <summary>
        /// 根据参数填充实体集合
        /// </summary>
        /// <returns></returns>
        public List<RESTAURANTREVENUE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list starts empty, so a filter that matches no rows yields an empty list, not
            // null.
            List<RESTAURANTREVENUE> list = new List<RESTAURANTREVENUE>();
            // The where clause and the optional Parameters dictionary go straight to the inherited
            // FillDataTable; Parameters is null when the caller passes no bound values.
            DataTable dataTable = this.FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Passing this as the outer model links each row entity to the instance that ran
                // the query.
                using (RESTAURANTREVENUE objRESTAURANTREVENUE = new RESTAURANTREVENUE(dataRow, this))
                {

                    list.Add(objRESTAURANTREVENUE);
                }
            }

            // The result holds one entity per row of the data table.
            return list;
        }

        #endregion

    }
}
