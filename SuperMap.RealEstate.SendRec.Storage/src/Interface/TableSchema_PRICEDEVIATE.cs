/*
 * Supplies string constants naming the raw-material price deviation table, its sequence and key
 * column, and each column, with a Chinese description per column in the Comment_ constants. Each
 * column constant's value is the same text as its identifier. Several column names here, such as
 * PRICEMEDIUM_DATE, SERVERPART_ID and SENDRECPROINST_ID, are spelled identically in other schema
 * classes of this namespace.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_PRICEDEVIATE
    {
		public const string SequenceName ="seq_pricedeviate";
		

		public const string TableName         = "T_PRICEDEVIATE";
		public const string Comment_TableName         = "原材料价格偏离表";

		
		public const string KeyFieldName = "PRICEDEVIATE_ID";

		
		public const string PRICEDEVIATE_ID          = "PRICEDEVIATE_ID";


		
		/// <summary>
		/// Same column text and same description (price period) as PRICEMEDIUM_DATE in the price
		/// trend table; the two constants are independent literals, so renaming one doesn't rename
		/// the other.
		/// </summary>
		public const string PRICEMEDIUM_DATE          = "PRICEMEDIUM_DATE";


		
		public const string SENDRECPROINST_ID          = "SENDRECPROINST_ID";


		
		public const string SENDRECPROINST_CODE          = "SENDRECPROINST_CODE";


		
		/// <summary>
		/// The three deviation columns mirror the average, median and minimum price columns of the
		/// price trend table.
		/// </summary>
		public const string AVGPRICE_DEVIATE          = "AVGPRICE_DEVIATE";


		
		public const string MEDIUMPRICE_DEVIATE          = "MEDIUMPRICE_DEVIATE";


		
		public const string MINPRICE_DEVIATE          = "MINPRICE_DEVIATE";


		
		public const string TOTAL_TAXPRICE          = "TOTAL_TAXPRICE";


		
		public const string SERVERPART_ID          = "SERVERPART_ID";


		
		public const string SERVERPART_NAME          = "SERVERPART_NAME";


		
		public const string SUPPLIER_ID          = "SUPPLIER_ID";


		
		public const string SUPPLIER_NAME          = "SUPPLIER_NAME";


		
		public const string RECORD_DATE          = "RECORD_DATE";

		

		public const string Comment_PRICEDEVIATE_ID          = "价格偏离表内码";


		public const string Comment_PRICEMEDIUM_DATE          = "价格期数";


		public const string Comment_SENDRECPROINST_ID          = "业务内码";


		public const string Comment_SENDRECPROINST_CODE          = "业务编码";


		public const string Comment_AVGPRICE_DEVIATE          = "平均价偏离";


		public const string Comment_MEDIUMPRICE_DEVIATE          = "中位数偏离";


		public const string Comment_MINPRICE_DEVIATE          = "最低价偏离";


		public const string Comment_TOTAL_TAXPRICE          = "入库金额";


		public const string Comment_SERVERPART_ID          = "服务区内码";


		public const string Comment_SERVERPART_NAME          = "服务区名称";


		public const string Comment_SUPPLIER_ID          = "供应商内码";


		public const string Comment_SUPPLIER_NAME          = "供应商名称";


		public const string Comment_RECORD_DATE          = "记录时间";

	

   }
}
