/*
 * Wraps returned-commodity records. FillCollection sends a where clause and optional parameters to
 * FillDataTable, then builds one BACKCOMMODITY per row with this instance as its outer model; the
 * constructors only forward their arguments to the base class.
 */
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class BACKCOMMODITY : SuperMap.RealEstate.SendRec.Storage.References.BACKCOMMODITY
    {
        public BACKCOMMODITY() { }
        public BACKCOMMODITY(IBusinessModel outer) : base(outer) { }
        public BACKCOMMODITY(Transaction transaction) : base(transaction) { }
        public BACKCOMMODITY(DataRow dataRow) : base(dataRow) { }
        public BACKCOMMODITY(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public BACKCOMMODITY(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

        /// <summary>
        /// 填充数据滤网中的集合
        /// </summary>
        /// <param name="whereSQLString"></param>
        /// <returns></returns>
        public List<BACKCOMMODITY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // An empty table gives an empty list, and the items follow the order of the rows in
            // the table.
            List<BACKCOMMODITY> curCollection = new List<BACKCOMMODITY>();

            DataTable dt = this.FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                using (BACKCOMMODITY tempBACKCOMMODITY = new BACKCOMMODITY(dr, this))
                {
                    curCollection.Add(tempBACKCOMMODITY);
                }
            }
            return curCollection;
        }
    }
}
