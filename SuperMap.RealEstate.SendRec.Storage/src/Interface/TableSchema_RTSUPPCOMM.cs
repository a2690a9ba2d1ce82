

/*
 * Names the T_RTSUPPCOMM table, captioned as the supplier–commodity relation. It gives the
 * sequence name, key name and ten column constants whose values equal their identifiers. Each
 * Comment_ constant here repeats its column name, so none supplies a translated label. All values
 * are compile-time constants copied into callers.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RTSUPPCOMM
    {
        public const string SequenceName = "seq_rtsuppcomm";
        public const string TableName = "T_RTSUPPCOMM";
        public const string Comment_TableName = "供应商商品关联关系";
        public const string KeyFieldName = "RTSUPPCOMM_ID";

		public const string MERCHANTS_ID = "MERCHANTS_ID"; 
		public const string RTSUPPCOMM_ID = "RTSUPPCOMM_ID"; 
		public const string COMMODITY_ID = "COMMODITY_ID"; 
		public const string COMMODITY_NAME = "COMMODITY_NAME"; 
		public const string COMMODITY_PRICE = "COMMODITY_PRICE"; 
		public const string COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE"; 
		public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH"; 
		public const string REG_DATE = "REG_DATE"; 
		/// <summary>
		/// This flag is spelled ISVALID here, while TableSchema_SUPPLIER uses ISVALD. Each string
		/// has to match the column exactly as its own table spells it.
		/// </summary>
		public const string ISVALID = "ISVALID"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
        
		public const string Comment_MERCHANTS_ID = "MERCHANTS_ID"; 
		public const string Comment_RTSUPPCOMM_ID = "RTSUPPCOMM_ID"; 
		public const string Comment_COMMODITY_ID = "COMMODITY_ID"; 
		public const string Comment_COMMODITY_NAME = "COMMODITY_NAME"; 
		public const string Comment_COMMODITY_PRICE = "COMMODITY_PRICE"; 
		public const string Comment_COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE"; 
		public const string Comment_DUTY_PARAGRAPH = "DUTY_PARAGRAPH"; 
		public const string Comment_REG_DATE = "REG_DATE"; 
		public const string Comment_ISVALID = "ISVALID"; 
		public const string Comment_SUPPLIER_ID = "SUPPLIER_ID"; 
		
        public TableSchema_RTSUPPCOMM()
        {
		}
    }
}
