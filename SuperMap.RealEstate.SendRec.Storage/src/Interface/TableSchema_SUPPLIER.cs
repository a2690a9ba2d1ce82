

/*
 * Holds the names for the T_SUPPLIER table, captioned as supplier. These are the sequence, table
 * and key names, nineteen column constants whose values equal their identifiers, and a Comment_
 * caption for each. Per the captions, the columns cover the supplier's identity (GUID, code, full
 * and short name), contacts, address, owning service area, bank account details and a validity
 * flag. The strings are compile-time constants, so callers keep the values they were built with.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_SUPPLIER
    {
        public const string SequenceName = "seq_supplier";
        public const string TableName = "T_SUPPLIER";
        public const string Comment_TableName = "供货商";
        public const string KeyFieldName = "SUPPLIER_ID";

		public const string SUPPLIER_DESC = "SUPPLIER_DESC"; 
		/// <summary>
		/// SUPPLIER_GUID and SUPPLIER_ID are separate columns. KeyFieldName points at SUPPLIER_ID,
		/// while SUPPLIER_GUID is captioned as the supplier identifier.
		/// </summary>
		public const string SUPPLIER_GUID = "SUPPLIER_GUID"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string SUPPLIER_NAME = "SUPPLIER_NAME"; 
		public const string SUPPLIER_EN = "SUPPLIER_EN"; 
		public const string SUPPLIER_TEL = "SUPPLIER_TEL"; 
		public const string SUPPLIER_CODE = "SUPPLIER_CODE"; 
		public const string SUPPLIER_MOBILE = "SUPPLIER_MOBILE"; 
		public const string SUPPLIER_FAX = "SUPPLIER_FAX"; 
		public const string SUPPLIER_PERSON = "SUPPLIER_PERSON"; 
		public const string SUPPLIER_MAIL = "SUPPLIER_MAIL"; 
		public const string SUPPLIER_TOPPERSON = "SUPPLIER_TOPPERSON"; 
		public const string SUPPLIER_TOPMOBILE = "SUPPLIER_TOPMOBILE"; 
		public const string SUPPLIER_ADDRESS = "SUPPLIER_ADDRESS"; 
		/// <summary>
		/// ACCOUNTPASSPORT is captioned as the bank account number, not as anything its name
		/// suggests.
		/// </summary>
		public const string ACCOUNTBANK = "ACCOUNTBANK"; 
		public const string ACCOUNTPASSPORT = "ACCOUNTPASSPORT"; 
		public const string ACCOUNTADDRESS = "ACCOUNTADDRESS"; 
		/// <summary>
		/// Both the constant and its value are spelled ISVALD, and code must use that spelling to
		/// reach this column.
		/// </summary>
		public const string ISVALD = "ISVALD"; 
        
		public const string Comment_SUPPLIER_DESC = "供应商备注"; 
		public const string Comment_SUPPLIER_GUID = "供应商标识"; 
		public const string Comment_SERVERPART_ID = "服务区"; 
		public const string Comment_SUPPLIER_ID = "内码"; 
		public const string Comment_SUPPLIER_NAME = "供货商名称"; 
		public const string Comment_SUPPLIER_EN = "供货商简称"; 
		public const string Comment_SUPPLIER_TEL = "供货商电话"; 
		public const string Comment_SUPPLIER_CODE = "供应商编号"; 
		public const string Comment_SUPPLIER_MOBILE = "供货商手机"; 
		public const string Comment_SUPPLIER_FAX = "供应商传真号"; 
		public const string Comment_SUPPLIER_PERSON = "供货商"; 
		public const string Comment_SUPPLIER_MAIL = "供货商邮件"; 
		public const string Comment_SUPPLIER_TOPPERSON = "供货商最高领导人"; 
		public const string Comment_SUPPLIER_TOPMOBILE = "供货商最高手机"; 
		public const string Comment_SUPPLIER_ADDRESS = "供货商地址"; 
		public const string Comment_ACCOUNTBANK = "开户行"; 
		public const string Comment_ACCOUNTPASSPORT = "开户账号"; 
		public const string Comment_ACCOUNTADDRESS = "开户地址"; 
		public const string Comment_ISVALD = "是否有效"; 
		
        public TableSchema_SUPPLIER()
        {
		}
    }
}
