/*
 * Extends the referenced SUPPLIERMONTH record with constructors that pass straight to the base
 * class, plus a query method that turns each row of a filtered data table into a business object.
 * Rows from the base FillDataTable are wrapped one by one, and each is given the querying instance
 * as its outer model.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class SUPPLIERMONTH : SuperMap.RealEstate.SendRec.Storage.References.SUPPLIERMONTH
    {
        public SUPPLIERMONTH() : base()
        { }

        public SUPPLIERMONTH(IBusinessModel outer)
            : base(outer)
        { }

        public SUPPLIERMONTH(Transaction transaction)
            : base(transaction)
        { }

        public SUPPLIERMONTH(DataRow dataRow)
            : base(dataRow)
        { }

        public SUPPLIERMONTH(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public SUPPLIERMONTH(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        #region 基类方法重写
        /// <summary>
        /// Returns an empty list when no rows match. Parameters may be left null and is passed to
        /// the base query unchanged.
        /// </summary>
        public List<SUPPLIERMONTH> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<SUPPLIERMONTH> collection = new List<SUPPLIERMONTH>();
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                using (SUPPLIERMONTH instance = new SUPPLIERMONTH(dataRow, this))
                {
                    collection.Add(instance);
                }
            }

            return collection;
        }
        #endregion
    }
}
