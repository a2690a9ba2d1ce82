/*
 * Business-layer SUPPLIER model that loads lists of supplier records. The constructors forward to
 * the References base. FillCollection turns each row of a base query into an instance linked to
 * the caller. GetListSupplier builds a WHERE clause for one SERVERPART_ID value and runs
 * FillCollection on an instance bound to the supplied transaction.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	public class SUPPLIER : SuperMap.RealEstate.SendRec.Storage.References.SUPPLIER
	{
        #region 构造函数
        public SUPPLIER()
            : base()
		{
		}
        public SUPPLIER(IBusinessModel outer)
            : base(outer)
		{
		}
        public SUPPLIER(Transaction transaction)
            : base(transaction)
		{
		}

        public SUPPLIER(DataRow dataRow)
            : base(dataRow)
		{
		}
        public SUPPLIER(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
		{
		}
        public SUPPLIER(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
		{
		}

        #endregion
//.CodeEnd

        #region 列表方法
        ///<summary>
        /// 依查询条件产生列表对象
        ///</summary> 
        public List<SUPPLIER> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<SUPPLIER> models = new List<SUPPLIER>();
            // The clause goes to the base as given; no matches gives an empty list.
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters, 0, 0);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                using (SUPPLIER model = new SUPPLIER(dataRow, this))
                {
                    models.Add(model);
                }
            }

            return models;
        }
        public static List<SUPPLIER> GetListSupplier(Transaction transaction,string ServerPart_ID)
        {
            // A null ID becomes an empty string, and every single quote is doubled, so A'B is
            // embedded as 'A''B'. The leading 1=1 lets the AND condition follow directly, and rows
            // come back ordered by SUPPLIER_ID.
            return new SUPPLIER(transaction).FillCollection("where 1=1 AND SERVERPART_ID = '" + (ServerPart_ID ?? string.Empty).Replace("'", "''") + "' order by SUPPLIER_ID", null);
        }
        #endregion
    }
}
