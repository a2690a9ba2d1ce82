/*
 * Wraps approval records. FillCollection runs FillDataTable with a where clause and optional named
 * parameters, and turns each returned row into an APPROVED built with this instance as its outer
 * model; the constructors pass straight through to the base class.
 */
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class APPROVED : SuperMap.RealEstate.SendRec.Storage.References.APPROVED
    {
        public APPROVED() { }
        public APPROVED(IBusinessModel outer) : base(outer) { }
        public APPROVED(Transaction transaction) : base(transaction) { }
        public APPROVED(DataRow dataRow) : base(dataRow) { }
        public APPROVED(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public APPROVED(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

        /// <summary>
        /// 填充数据滤网中的集合
        /// </summary>
        /// <param name="whereSQLString"></param>
        /// <returns></returns>
        public List<APPROVED> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // No rows gives an empty list rather than null, and the list keeps the row order
            // FillDataTable returned.
            List<APPROVED> curCollection = new List<APPROVED>();

            DataTable dt = this.FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                using (APPROVED tempAPPROVED = new APPROVED(dr, this))
                {
                    curCollection.Add(tempAPPROVED);
                }
            }
            return curCollection;
        }

    }
}
