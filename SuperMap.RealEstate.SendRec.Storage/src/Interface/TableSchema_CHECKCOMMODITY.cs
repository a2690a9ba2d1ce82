

/*
 * Holds the names for the T_CHECKCOMMODITY stock-take table as const strings. These are the
 * sequence, table and key names, ten columns whose values equal their identifiers, and a Comment_
 * caption per column. The key text CHECKCOMMODITY_ID also appears, with the same spelling, as a
 * column constant in TableSchema_TEMPCHECKCOMMODITYDETAIL.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_CHECKCOMMODITY
    {
        public const string SequenceName = "seq_checkcommodity";
        public const string TableName = "T_CHECKCOMMODITY";
        public const string Comment_TableName = "盘存表";
        public const string KeyFieldName = "CHECKCOMMODITY_ID";

		public const string SERVERPART_NAME = "SERVERPART_NAME"; 
		public const string CHECKCOMMODITY_ID = "CHECKCOMMODITY_ID"; 
		public const string CHECKPERSON = "CHECKPERSON"; 
		public const string CHECKDATE = "CHECKDATE"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string CHECKCOMMODITY_DESC = "CHECKCOMMODITY_DESC"; 
		public const string PASSPORT_ID = "PASSPORT_ID"; 
		/// <summary>
		/// PRECHECKDATE sits beside CHECKDATE. Their captions describe the previous stock-take time
		/// and the current stock-take time respectively.
		/// </summary>
		public const string PRECHECKDATE = "PRECHECKDATE"; 
		public const string CHECK_STATE = "CHECK_STATE"; 
		public const string CHECK_TYPE = "CHECK_TYPE"; 
        
		public const string Comment_SERVERPART_NAME = "服务区名称"; 
		public const string Comment_CHECKCOMMODITY_ID = "内码"; 
		public const string Comment_CHECKPERSON = "盘存人"; 
		public const string Comment_CHECKDATE = "盘存时间"; 
		public const string Comment_SERVERPART_ID = "盘存服务区"; 
		public const string Comment_CHECKCOMMODITY_DESC = "说明"; 
		public const string Comment_PASSPORT_ID = "盘存人内码"; 
		public const string Comment_PRECHECKDATE = "盘存上次时间"; 
		public const string Comment_CHECK_STATE = "盘存状态"; 
		public const string Comment_CHECK_TYPE = "盘存类型"; 
		
        public TableSchema_CHECKCOMMODITY()
        {
		}
    }
}
