

/*
 * Holds the database names for the T_APPLYCOMMODITY table as compile-time string constants. These
 * are the table name, sequence name and key column, one constant per column whose value is the
 * column name itself, and a Comment_ constant per column holding a human-readable caption, mostly
 * in Chinese. The class has no fields, state or behaviour, so callers reach the constants through
 * the type name. C# const values are copied into the calling assembly at compile time, so a
 * changed string here takes effect elsewhere only after those callers are rebuilt.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Each column constant pairs with its caption by name: column X has caption Comment_X, giving
    /// thirty pairs here.
    /// </summary>
    public class TableSchema_APPLYCOMMODITY
    {
        public const string SequenceName = "seq_applycommodity";
        public const string TableName = "T_APPLYCOMMODITY";
        public const string Comment_TableName = "申请商品";
        /// <summary>
        /// KeyFieldName holds the same text as the APPLYCOMMODITY_ID column constant below, so
        /// renaming the key column needs the same change in both strings.
        /// </summary>
        public const string KeyFieldName = "APPLYCOMMODITY_ID";

		/// <summary>
		/// Each value is spelled exactly like its identifier, so code using
		/// TableSchema_APPLYCOMMODITY.UNITCOUNT asks for the column "UNITCOUNT". Renaming a column
		/// means editing the string; the identifier can stay as it is.
		/// </summary>
		public const string BACK_COUNT = "BACK_COUNT"; 
		public const string RECCOMMODITY_ID = "RECCOMMODITY_ID"; 
		public const string SUPPLIER_NAME = "SUPPLIER_NAME"; 
		public const string UNITCOUNT = "UNITCOUNT"; 
		public const string PURCHASE_COUNT = "PURCHASE_COUNT"; 
		public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE"; 
		public const string PURCHASE_PRICE = "PURCHASE_PRICE"; 
		public const string SUPPORT_PRICE = "SUPPORT_PRICE"; 
		public const string COMMODITY_RULE = "COMMODITY_RULE"; 
		public const string COMMODITY_WEIGHT = "COMMODITY_WEIGHT"; 
		public const string APPLYPROINST_ID = "APPLYPROINST_ID"; 
		public const string PURCHASEDETAIL_DESC = "PURCHASEDETAIL_DESC"; 
		public const string ORIGIN_COUNT = "ORIGIN_COUNT"; 
		public const string TOTAL_TAXPRICE = "TOTAL_TAXPRICE"; 
		public const string TOTAL_PRICE = "TOTAL_PRICE"; 
		public const string COMMODITY_TYPE = "COMMODITY_TYPE"; 
		public const string TOTAL_COUNT = "TOTAL_COUNT"; 
		public const string COMMODITY_UNIT = "COMMODITY_UNIT"; 
		public const string MATERIALFLOW = "MATERIALFLOW"; 
		public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH"; 
		public const string COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string UNIT = "UNIT"; 
		public const string APPLYCOMMODITY_ID = "APPLYCOMMODITY_ID"; 
		public const string COMMODITY_ID = "COMMODITY_ID"; 
		public const string COMMODITY_NAME = "COMMODITY_NAME"; 
		public const string COMMODITY_CODE = "COMMODITY_CODE"; 
		public const string COMMODITY_BARCODE = "COMMODITY_BARCODE"; 
        
		/// <summary>
		/// Captions are display text only and play no part in matching columns. Some, such as
		/// Comment_DUTY_PARAGRAPH and Comment_SUPPLIER_ID, repeat the column name instead of giving
		/// a translated label.
		/// </summary>
		public const string Comment_BACK_COUNT = "退货数量"; 
		public const string Comment_RECCOMMODITY_ID = "进货明细内码"; 
		public const string Comment_SUPPLIER_NAME = "供应商名"; 
		public const string Comment_UNITCOUNT = "单位数量"; 
		public const string Comment_PURCHASE_COUNT = "采购数量"; 
		public const string Comment_PURCHASE_TAXPRICE = "含税进价"; 
		public const string Comment_PURCHASE_PRICE = "进价金额"; 
		public const string Comment_SUPPORT_PRICE = "推荐卖价"; 
		public const string Comment_COMMODITY_RULE = "规格"; 
		public const string Comment_COMMODITY_WEIGHT = "产品净重"; 
		public const string Comment_APPLYPROINST_ID = "业务内码"; 
		public const string Comment_PURCHASEDETAIL_DESC = "备注"; 
		public const string Comment_ORIGIN_COUNT = "(退货商品入库数量)"; 
		public const string Comment_TOTAL_TAXPRICE = "总含税进价"; 
		public const string Comment_TOTAL_PRICE = "总金额"; 
		public const string Comment_COMMODITY_TYPE = "商品类别"; 
		public const string Comment_TOTAL_COUNT = "总采购数量"; 
		public const string Comment_COMMODITY_UNIT = "商品单位"; 
		public const string Comment_MATERIALFLOW = "费用流向"; 
		public const string Comment_DUTY_PARAGRAPH = "DUTY_PARAGRAPH"; 
		public const string Comment_COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE"; 
		public const string Comment_SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string Comment_SERVERPARTSHOP_ID = "门店内码(退货供应商内码)"; 
		public const string Comment_SERVERPART_ID = "服务区内码(退货商品入库业务内码)"; 
		public const string Comment_UNIT = "单位"; 
		public const string Comment_APPLYCOMMODITY_ID = "进货明细内码"; 
		public const string Comment_COMMODITY_ID = "商品内码"; 
		public const string Comment_COMMODITY_NAME = "商品名称"; 
		public const string Comment_COMMODITY_CODE = "商品编码"; 
		public const string Comment_COMMODITY_BARCODE = "商品条码"; 
		
        /// <summary>
        /// The public parameterless constructor sets nothing, and an instance exposes no members,
        /// because C# constants are reached only through the type.
        /// </summary>
        public TableSchema_APPLYCOMMODITY()
        {
		}
    }
}
