

/*
 * Collects the names tied to the T_APPROVED table, whose caption reads "approval opinion". These
 * are the table, sequence and key names, nine column-name constants whose values match their
 * identifiers, and a Comment_ caption for each. The values are compile-time constants copied into
 * callers, which must be rebuilt after any of them changes.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_APPROVED
    {
        public const string SequenceName = "seq_approved";
        public const string TableName = "T_APPROVED";
        public const string Comment_TableName = "审批意见";
        public const string KeyFieldName = "APPROVED_ID";

		public const string PROINST_FLAG = "PROINST_FLAG"; 
		public const string APPLYPROINST_TYPE = "APPLYPROINST_TYPE"; 
		public const string APPROVED_ID = "APPROVED_ID"; 
		public const string APPROVED_TYPE = "APPROVED_TYPE"; 
		public const string APPROVED_INFO = "APPROVED_INFO"; 
		public const string APPROVED_DATE = "APPROVED_DATE"; 
		public const string PASSPORT_NAME = "PASSPORT_NAME"; 
		public const string PASSPORT_ID = "PASSPORT_ID"; 
		public const string APPLYPROINST_ID = "APPLYPROINST_ID"; 
        
		/// <summary>
		/// Comment_PROINST_FLAG repeats its column name rather than giving a caption, unlike the
		/// other eight captions here.
		/// </summary>
		public const string Comment_PROINST_FLAG = "PROINST_FLAG"; 
		public const string Comment_APPLYPROINST_TYPE = "审批环节"; 
		public const string Comment_APPROVED_ID = "内码"; 
		public const string Comment_APPROVED_TYPE = "审批类型"; 
		public const string Comment_APPROVED_INFO = "审批意见"; 
		public const string Comment_APPROVED_DATE = "审批时间"; 
		public const string Comment_PASSPORT_NAME = "审批人员"; 
		public const string Comment_PASSPORT_ID = "审批人员编码"; 
		public const string Comment_APPLYPROINST_ID = "业务编码"; 
		
        public TableSchema_APPROVED()
        {
		}
    }
}
