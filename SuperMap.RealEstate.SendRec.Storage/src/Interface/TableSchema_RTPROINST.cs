/*
 * Names the process relation table, its sequence, key and columns; a row pairs OLDPROINST_ID with
 * NEWPROINST_ID and records STAFF_ID, and only the key's label is a Chinese description.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RTPROINST
    {
        
        public const string SequenceName = "seq_rtproinst";
        
        public const string TableName = "T_RTPROINST";
        
        public const string Comment_TableName = "流程关联关系";
        
        /// <summary>
        /// Same text as RTPROINST_ID below.
        /// </summary>
        public const string KeyFieldName = "RTPROINST_ID";
        
        public const string RTPROINST_ID = "RTPROINST_ID";
        
        public const string OLDPROINST_ID = "OLDPROINST_ID";
        
        public const string NEWPROINST_ID = "NEWPROINST_ID";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string Comment_RTPROINST_ID = "内码";
        
        public const string Comment_OLDPROINST_ID = "OLDPROINST_ID";
        
        public const string Comment_NEWPROINST_ID = "NEWPROINST_ID";
        
        public const string Comment_STAFF_ID = "STAFF_ID";
    }
}
