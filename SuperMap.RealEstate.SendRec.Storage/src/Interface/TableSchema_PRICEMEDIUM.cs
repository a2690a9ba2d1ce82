/*
 * Declares the raw-material price trend table's names as constants: sequence, table and key
 * column, one constant per column, and a Comment_ description for each. Values are literals equal
 * to their identifiers. The class has no members other than these constants.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_PRICEMEDIUM
    {
		public const string SequenceName ="seq_pricemedium";
		

		public const string TableName         = "T_PRICEMEDIUM";
		public const string Comment_TableName         = "原材料价格趋势表";

		
		/// <summary>
		/// KeyFieldName repeats PRICEMEDIUM_ID's literal; keep the two equal when renaming.
		/// </summary>
		public const string KeyFieldName = "PRICEMEDIUM_ID";

		
		public const string PRICEMEDIUM_ID          = "PRICEMEDIUM_ID";


		
		/// <summary>
		/// Described as the price period; the deviation table carries a column of the same name and
		/// description.
		/// </summary>
		public const string PRICEMEDIUM_DATE          = "PRICEMEDIUM_DATE";


		
		public const string RAWMATERIALBASE_ID          = "RAWMATERIALBASE_ID";


		
		public const string RAWMATERIAL_NAME          = "RAWMATERIAL_NAME";


		
		public const string RAWMATERIAL_BARCODE          = "RAWMATERIAL_BARCODE";


		
		public const string RAWMATERIAL_UNIT          = "RAWMATERIAL_UNIT";


		
		/// <summary>
		/// Average, median and minimum price are stored as three separate columns, with
		/// RAWMATERIAL_UNIT described as the minimum unit.
		/// </summary>
		public const string RAWMATERIAL_AVGPRICE          = "RAWMATERIAL_AVGPRICE";


		
		public const string RAWMATERIAL_MEDIUMPRICE          = "RAWMATERIAL_MEDIUMPRICE";


		
		public const string RAWMATERIAL_MINPRICE          = "RAWMATERIAL_MINPRICE";


		
		/// <summary>
		/// The count columns, described as numbers of service areas, suppliers and business
		/// transactions, sit beside the current-period storage quantity and amount columns below.
		/// </summary>
		public const string SERVERPART_COUNT          = "SERVERPART_COUNT";


		
		public const string SUPPLIER_COUNT          = "SUPPLIER_COUNT";


		
		public const string BUSINESS_COUNT          = "BUSINESS_COUNT";


		
		public const string STORAGE_OPERATECOUNT          = "STORAGE_OPERATECOUNT";


		
		public const string STORAGE_AMOUNT          = "STORAGE_AMOUNT";


		
		public const string RECORD_DATE          = "RECORD_DATE";

		

		public const string Comment_PRICEMEDIUM_ID          = "价格趋势表内码";


		public const string Comment_PRICEMEDIUM_DATE          = "价格期数";


		public const string Comment_RAWMATERIALBASE_ID          = "云库原材料内码";


		public const string Comment_RAWMATERIAL_NAME          = "原材料名称";


		public const string Comment_RAWMATERIAL_BARCODE          = "原材料条码";


		public const string Comment_RAWMATERIAL_UNIT          = "最小单位";


		public const string Comment_RAWMATERIAL_AVGPRICE          = "平均价格";


		public const string Comment_RAWMATERIAL_MEDIUMPRICE          = "中位数价格";


		public const string Comment_RAWMATERIAL_MINPRICE          = "最低价格";


		public const string Comment_SERVERPART_COUNT          = "服务区数量";


		public const string Comment_SUPPLIER_COUNT          = "供应商数量";


		public const string Comment_BUSINESS_COUNT          = "业务笔数";


		public const string Comment_STORAGE_OPERATECOUNT          = "当期入库数量";


		public const string Comment_STORAGE_AMOUNT          = "当期入库金额";


		public const string Comment_RECORD_DATE          = "记录时间";

	

   }
}
