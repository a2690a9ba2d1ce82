/*
 * Holds the names for one shop-expense table as compile-time string constants: the sequence, the
 * table and the key column, then one constant per column whose value equals its identifier, and a
 * readable label per column under the Comment_ prefix. Nothing is computed, and the type only
 * gives code one place to spell these names.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 店面经费支出
    /// </summary>
    public class TableSchema_SHOPEXPENSE
    {
        /// <summary>
        /// Because these are const, their values are copied into any assembly that uses them, so a
        /// change here reaches that assembly only after it is rebuilt.
        /// </summary>
        public const string SequenceName = "seq_shopexpense";
        public const string TableName = "T_SHOPEXPENSE";
        public const string Comment_TableName = "店面经费支出";
        public const string KeyFieldName = "SHOPEXPENSE_ID";

		public const string SHOPEXPENSE_ID = "SHOPEXPENSE_ID"; 
		public const string STATISTICS_DATE = "STATISTICS_DATE"; 
		public const string PROVINCE_CODE = "PROVINCE_CODE"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string SERVERPART_NAME = "SERVERPART_NAME"; 
		public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID"; 
		public const string SERVERPARTSHOP_NAME = "SERVERPARTSHOP_NAME"; 
		public const string SHOPEXPENSE_AMOUNT = "SHOPEXPENSE_AMOUNT"; 
		public const string STAFF_ID = "STAFF_ID"; 
		public const string STAFF_NAME = "STAFF_NAME"; 
		public const string OPERATE_DATE = "OPERATE_DATE"; 
		public const string SHOPEXPENSE_DESC = "SHOPEXPENSE_DESC"; 
        
		/// <summary>
		/// Each label pairs with the column constant above by the part after Comment_, e.g.
		/// Comment_STAFF_NAME with STAFF_NAME.
		/// </summary>
		public const string Comment_SHOPEXPENSE_ID = "店面经费支出ID"; 
		public const string Comment_STATISTICS_DATE = "统计日期"; 
		public const string Comment_PROVINCE_CODE = "统计省份"; 
		public const string Comment_SERVERPART_ID = "维修商ID"; 
		public const string Comment_SERVERPART_NAME = "维修商名称"; 
		public const string Comment_SERVERPARTSHOP_ID = "服务店ID"; 
		public const string Comment_SERVERPARTSHOP_NAME = "服务店名称"; 
		public const string Comment_SHOPEXPENSE_AMOUNT = "支出资金"; 
		public const string Comment_STAFF_ID = "员工ID"; 
		public const string Comment_STAFF_NAME = "员工名称"; 
		public const string Comment_OPERATE_DATE = "操作日期"; 
		public const string Comment_SHOPEXPENSE_DESC = "支出描述"; 
		
        public TableSchema_SHOPEXPENSE()
        {
		}
    }
}
