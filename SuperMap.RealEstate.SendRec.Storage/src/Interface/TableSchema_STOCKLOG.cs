

/*
 * Gives the names for the T_STOCKLOG table as const strings. These are the sequence, table and key
 * names, seventeen columns whose values equal their identifiers, and a Comment_ caption for each
 * column. Per the captions, a log row records one business operation on a commodity or a raw
 * material at a shop. It holds the operation type, business id, business and record times, a
 * count, purchase prices with and without tax, and amounts with and without tax. Because these are
 * C# constants, changes reach callers only once those are recompiled.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_STOCKLOG
    {
        public const string SequenceName = "seq_stocklog";
        public const string TableName = "T_STOCKLOG";
        public const string Comment_TableName = "";
        public const string KeyFieldName = "STOCKLOG_ID";

		public const string OPERATE_DATE = "OPERATE_DATE"; 
		public const string RECORD_DATE = "RECORD_DATE"; 
		public const string COMMODITY_BARCODE = "COMMODITY_BARCODE"; 
		public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE"; 
		public const string COMMODITY_ID = "COMMODITY_ID"; 
		/// <summary>
		/// OPERATE_AMOUNT and OPERATE_TAXAMOUNT are captioned as the amount without tax and with
		/// tax. This mirrors the PURCHASE_PRICE and PURCHASE_TAXPRICE pair, so keep the two pairs
		/// apart when mapping values.
		/// </summary>
		public const string OPERATE_AMOUNT = "OPERATE_AMOUNT"; 
		public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE"; 
		public const string PURCHASE_PRICE = "PURCHASE_PRICE"; 
		public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID"; 
		public const string BUSINESS_ID = "BUSINESS_ID"; 
		public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID"; 
		public const string RAWMATERIAL_ID = "RAWMATERIAL_ID"; 
		public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME"; 
		public const string STOCKLOG_ID = "STOCKLOG_ID"; 
		public const string OPERATE_TYPE = "OPERATE_TYPE"; 
		public const string OPERATE_COUNT = "OPERATE_COUNT"; 
		public const string OPERATE_TAXAMOUNT = "OPERATE_TAXAMOUNT"; 
        
		public const string Comment_OPERATE_DATE = "业务时间"; 
		public const string Comment_RECORD_DATE = "记录时间"; 
		public const string Comment_COMMODITY_BARCODE = "商品条码"; 
		public const string Comment_RAWMATERIAL_BARCODE = "原材料条码"; 
		public const string Comment_COMMODITY_ID = "商品内码"; 
		public const string Comment_OPERATE_AMOUNT = "除税金额"; 
		public const string Comment_PURCHASE_TAXPRICE = "含税进价"; 
		public const string Comment_PURCHASE_PRICE = "除税进价"; 
		public const string Comment_RAWMATERIAL_TYPEID = "原材料类型内码"; 
		public const string Comment_BUSINESS_ID = "业务内码"; 
		public const string Comment_SERVERPARTSHOP_ID = "门店内码"; 
		public const string Comment_RAWMATERIAL_ID = "原材料内码"; 
		public const string Comment_RAWMATERIAL_NAME = "原材料名称"; 
		public const string Comment_STOCKLOG_ID = "内码"; 
		public const string Comment_OPERATE_TYPE = "业务类型"; 
		public const string Comment_OPERATE_COUNT = "销售数量"; 
		public const string Comment_OPERATE_TAXAMOUNT = "含税金额"; 
		
        public TableSchema_STOCKLOG()
        {
		}
    }
}
