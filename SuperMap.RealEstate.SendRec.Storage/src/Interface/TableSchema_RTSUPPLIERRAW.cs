

/*
 * Holds the names for T_RTSUPPLIERRAW, captioned as the raw-material/supplier relation table.
 * These are the sequence, table and key names, twelve column constants equal to their identifiers,
 * and Comment_ captions. Per the captions, a row joins a raw material (id, name, barcode, type and
 * purchase price) to a supplier. It also holds the tax rate in DUTY_PARAGRAPH and separate
 * business and record times.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RTSUPPLIERRAW
    {
        /// <summary>
        /// The table part of this sequence name is in upper case, unlike the all-lower-case
        /// sequence names in the sibling schema classes. Whether case matters depends on how the
        /// database matches identifiers, so keep it spelled as the database object is named.
        /// </summary>
        public const string SequenceName = "seq_RTSUPPLIERRAW";
        public const string TableName = "T_RTSUPPLIERRAW";
        public const string Comment_TableName = "原材料供应商关联表";
        public const string KeyFieldName = "RTSUPPLIERRAW_ID";

		public const string RTSUPPLIERRAW_ID = "RTSUPPLIERRAW_ID"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string RAWMATERIAL_ID = "RAWMATERIAL_ID"; 
		public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME"; 
		public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE"; 
		public const string RAWMATERIAL_PURCHASEPRICE = "RAWMATERIAL_PURCHASEPRICE"; 
		public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID"; 
		public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string SUPPLIER_NAME = "SUPPLIER_NAME"; 
		public const string OPERATE_DATE = "OPERATE_DATE"; 
		public const string RECORD_DATE = "RECORD_DATE"; 
        
		public const string Comment_RTSUPPLIERRAW_ID = "内码"; 
		public const string Comment_RAWMATERIAL_ID = "原材料内码"; 
		public const string Comment_RAWMATERIAL_NAME = "原材料名称"; 
		public const string Comment_RAWMATERIAL_BARCODE = "原材料条码"; 
		public const string Comment_RAWMATERIAL_PURCHASEPRICE = "原材料进价"; 
		public const string Comment_RAWMATERIAL_TYPEID = "原材料类型内码"; 
		/// <summary>
		/// Here DUTY_PARAGRAPH is captioned as the purchase tax rate. TableSchema_APPLYCOMMODITY
		/// and TableSchema_RTSUPPCOMM caption the same column name with the name itself.
		/// </summary>
		public const string Comment_DUTY_PARAGRAPH = "进价税率"; 
		public const string Comment_SUPPLIER_ID = "供应商内码"; 
		public const string Comment_SUPPLIER_NAME = "供应商名称"; 
		public const string Comment_OPERATE_DATE = "业务时间"; 
		public const string Comment_RECORD_DATE = "记录时间"; 
		
        public TableSchema_RTSUPPLIERRAW()
        {
		}
    }
}
