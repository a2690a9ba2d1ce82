/*
 * Business layer for raw-material rows. The constructors pass a data row, an outer business model
 * or a transaction on to the base class, and FillCollection turns a filtered query into a list of
 * these objects.
 */
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 餐饮原材料
    /// </summary>
    public class RAWMATERIAL : SuperMap.RealEstate.SendRec.Storage.References.RAWMATERIAL
    {
        #region 构造函数
        public RAWMATERIAL()
            : base()
        {
        }
        public RAWMATERIAL(IBusinessModel outer)
            : base(outer)
        {
        }
        /// <summary>
        /// RAWMATERIALBASE.Delete uses this constructor to count linked rows inside the transaction
        /// of the delete.
        /// </summary>
        public RAWMATERIAL(Transaction transaction)
            : base(transaction)
        {
        }
        public RAWMATERIAL(DataRow dataRow)
            : base(dataRow)
        {
        }
        public RAWMATERIAL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public RAWMATERIAL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }
        #endregion

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary>
        public List<RAWMATERIAL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // An empty result gives an empty list, never null.
            List<RAWMATERIAL> models = new List<RAWMATERIAL>();
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row becomes its own object, with this instance as its outer model.
                using (RAWMATERIAL model = new RAWMATERIAL(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        #endregion
    }
}
