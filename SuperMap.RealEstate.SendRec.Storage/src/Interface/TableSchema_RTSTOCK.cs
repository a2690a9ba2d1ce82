

/*
 * Names the T_RTSTOCK table, captioned as a stock relation table, and its five columns, each with
 * a Comment_ caption. Per the captions, a row links two purchase-detail ids, RECCOMMODITY_ID and
 * SERVERPARTSTOCK_ID, and also holds a business id and a stock-entry time.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RTSTOCK
    {
        public const string SequenceName = "seq_rtstock";
        public const string TableName = "T_RTSTOCK";
        public const string Comment_TableName = "库存关联关系表";
        public const string KeyFieldName = "RTSTOCK_ID";

		public const string RECCOMMODITY_ID = "RECCOMMODITY_ID"; 
		public const string SERVERPARTSTOCK_ID = "SERVERPARTSTOCK_ID"; 
		public const string RTSTOCK_ID = "RTSTOCK_ID"; 
		public const string RTSTOCKDATE = "RTSTOCKDATE"; 
		public const string APPLYPROINST_ID = "APPLYPROINST_ID"; 
        
		public const string Comment_RECCOMMODITY_ID = "进货明细内码"; 
		public const string Comment_SERVERPARTSTOCK_ID = "进货明细内码2"; 
		public const string Comment_RTSTOCK_ID = "内码"; 
		public const string Comment_RTSTOCKDATE = "入库时间"; 
		public const string Comment_APPLYPROINST_ID = "APPLYPROINST_ID"; 
		
        public TableSchema_RTSTOCK()
        {
		}
    }
}
