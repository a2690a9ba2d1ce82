/*
 * Collects, as string constants, the sequence, table and key-column names for the monthly supplier
 * statistics table, then one constant per column and a Comment_-prefixed display label for each.
 * The key field name and the first column constant hold the same value, so either one names the
 * primary key.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 供应商月度统计
    /// </summary>
    public class TableSchema_SUPPLIERMONTH
    {
        /// <summary>
        /// Because these are const, their values are copied into any assembly that uses them, so a
        /// change here reaches that assembly only after it is rebuilt.
        /// </summary>
        public const string SequenceName = "seq_suppliermonth";
        public const string TableName = "T_SUPPLIERMONTH";
        public const string Comment_TableName = "供应商月度统计";
        public const string KeyFieldName = "SUPPLIERMONTH_ID";

		/// <summary>
		/// Each constant's value matches its own identifier, so renaming a column means changing
		/// both the identifier and the string.
		/// </summary>
		public const string SUPPLIERMONTH_ID = "SUPPLIERMONTH_ID"; 
		public const string STATISTICS_MONTH = "STATISTICS_MONTH"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string SUPPLIER_NAME = "SUPPLIER_NAME"; 
		public const string SUPPLIER_NATURE = "SUPPLIER_NATURE"; 
		public const string SUPPLIER_MOBILEPHONE = "SUPPLIER_MOBILEPHONE"; 
		public const string SERVERPART_NAME = "SERVERPART_NAME"; 
		public const string PURCHASE_STAFF = "PURCHASE_STAFF"; 
		public const string STORAGE_AMOUNT = "STORAGE_AMOUNT"; 
		public const string STORAGE_AVGAMOUNT = "STORAGE_AVGAMOUNT"; 
		public const string STORAGE_MEDIUMAMOUNT = "STORAGE_MEDIUMAMOUNT"; 
		public const string SUPPLIER_GOODSCOUNT = "SUPPLIER_GOODSCOUNT"; 
		public const string SUPPLIER_GOODSCURCOUNT = "SUPPLIER_GOODSCURCOUNT"; 
		public const string SUPPLIER_GOODSMEDIUMCOUNT = "SUPPLIER_GOODSMEDIUMCOUNT"; 
		public const string RECORD_DATE = "RECORD_DATE"; 
        
		/// <summary>
		/// There is one label for each of the fifteen column constants above, matched by the part
		/// after Comment_.
		/// </summary>
		public const string Comment_SUPPLIERMONTH_ID = "供应商统计编号"; 
		public const string Comment_STATISTICS_MONTH = "统计日期"; 
		public const string Comment_SUPPLIER_ID = "供应商ID"; 
		public const string Comment_SUPPLIER_NAME = "供应商名称"; 
		public const string Comment_SUPPLIER_NATURE = "供应商性质"; 
		public const string Comment_SUPPLIER_MOBILEPHONE = "联系电话"; 
		public const string Comment_SERVERPART_NAME = "维修商名称"; 
		public const string Comment_PURCHASE_STAFF = "当前采购人"; 
		public const string Comment_STORAGE_AMOUNT = "对客户销售额"; 
		public const string Comment_STORAGE_AVGAMOUNT = "对客户销售额均价"; 
		public const string Comment_STORAGE_MEDIUMAMOUNT = "设备采购量"; 
		public const string Comment_SUPPLIER_GOODSCOUNT = "供应商货种"; 
		public const string Comment_SUPPLIER_GOODSCURCOUNT = "供应商在库商品种类"; 
		public const string Comment_SUPPLIER_GOODSMEDIUMCOUNT = "供应商商品品种"; 
		public const string Comment_RECORD_DATE = "记录日期"; 
		
        /// <summary>
        /// The constructor does nothing, and all members are const and reached through the type
        /// name, so an instance carries no data.
        /// </summary>
        public TableSchema_SUPPLIERMONTH()
        {
		}
    }
}
