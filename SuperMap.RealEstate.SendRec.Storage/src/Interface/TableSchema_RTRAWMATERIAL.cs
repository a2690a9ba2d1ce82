

/*
 * Gives the names for T_RTRAWMATERIAL, captioned as a commodity cost-card table. These are the
 * sequence, table and key names, fourteen column constants equal to their identifiers, and a
 * Comment_ caption for each. Per the captions, a row ties a retail commodity (COMMODITY_ID) to a
 * raw material (RAWMATERIAL_ID). It holds the material's unit, rule, price, count and total cost,
 * plus the operating staff member and the operation time. The strings are C# constants, so callers
 * keep copies fixed at their own compile time.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RTRAWMATERIAL
    {
        public const string SequenceName = "seq_rtrawmaterial";
        public const string TableName = "T_RTRAWMATERIAL";
        public const string Comment_TableName = "商品成本卡表";
        public const string KeyFieldName = "RTRAWMATERIAL_ID";

		public const string STAFF_NAME = "STAFF_NAME"; 
		public const string OPERATE_DATE = "OPERATE_DATE"; 
		public const string RTRAWMATERIAL_DESC = "RTRAWMATERIAL_DESC"; 
		public const string RAWMATERIAL_RULE = "RAWMATERIAL_RULE"; 
		public const string RAWMATERIAL_PRICE = "RAWMATERIAL_PRICE"; 
		public const string STAFF_ID = "STAFF_ID"; 
		public const string RTRAWMATERIAL_ID = "RTRAWMATERIAL_ID"; 
		public const string COMMODITY_ID = "COMMODITY_ID"; 
		public const string RAWMATERIAL_ID = "RAWMATERIAL_ID"; 
		public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE"; 
		public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME"; 
		public const string RAWMATERIAL_UNIT = "RAWMATERIAL_UNIT"; 
		/// <summary>
		/// RAWMATERIAL_TOTALPRICE is captioned as raw-material cost. Nothing in this class derives
		/// it from RAWMATERIAL_PRICE and RAWMATERIAL_COUNT, so any such relation lives with
		/// whatever writes the row.
		/// </summary>
		public const string RAWMATERIAL_TOTALPRICE = "RAWMATERIAL_TOTALPRICE"; 
		public const string RAWMATERIAL_COUNT = "RAWMATERIAL_COUNT"; 
        
		public const string Comment_STAFF_NAME = "操作员名称"; 
		public const string Comment_OPERATE_DATE = "操作时间"; 
		public const string Comment_RTRAWMATERIAL_DESC = "描述"; 
		public const string Comment_RAWMATERIAL_RULE = "原材料规格"; 
		public const string Comment_RAWMATERIAL_PRICE = "原材料售价"; 
		public const string Comment_STAFF_ID = "操作员内码"; 
		public const string Comment_RTRAWMATERIAL_ID = "内码"; 
		public const string Comment_COMMODITY_ID = "零售商品内码"; 
		public const string Comment_RAWMATERIAL_ID = "原材料内码"; 
		public const string Comment_RAWMATERIAL_BARCODE = "原材料条码"; 
		public const string Comment_RAWMATERIAL_NAME = "原材料名称"; 
		public const string Comment_RAWMATERIAL_UNIT = "原材料单位"; 
		public const string Comment_RAWMATERIAL_TOTALPRICE = "原材料成本"; 
		public const string Comment_RAWMATERIAL_COUNT = "原材料数量"; 
		
        public TableSchema_RTRAWMATERIAL()
        {
		}
    }
}
