/*
 * Holds the string names of the inventory count table (labelled 盘存表), its sequence, its key column
 * and each of its columns, with a Chinese label for each column under a matching Comment_
 * constant. Every member is const, so each value is copied into any code compiled against it.
 * Renaming a column therefore means changing the value here and rebuilding every assembly that
 * references it.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_CHECKRAWMATERIAL
    {
        
        public const string SequenceName = "seq_checkrawmaterial";
        
        public const string TableName = "T_CHECKRAWMATERIAL";
        
        public const string Comment_TableName = "盘存表";
        
        /// <summary>
        /// KeyFieldName has the same text as CHECKRAWMATERIAL_ID below, so the two must be changed
        /// together.
        /// </summary>
        public const string KeyFieldName = "CHECKRAWMATERIAL_ID";
        
        public const string CHECKRAWMATERIAL_ID = "CHECKRAWMATERIAL_ID";
        
        public const string SERVERPART_ID = "SERVERPART_ID";
        
        public const string SERVERPART_NAME = "SERVERPART_NAME";
        
        public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID";
        
        public const string SHOPNAME = "SHOPNAME";
        
        public const string CHECK_TYPE = "CHECK_TYPE";
        
        public const string CHECKDATE = "CHECKDATE";
        
        /// <summary>
        /// Labelled as the time of the previous count, alongside CHECKDATE, which is labelled as
        /// the count time.
        /// </summary>
        public const string PRECHECKDATE = "PRECHECKDATE";
        
        public const string CHECKPERSON = "CHECKPERSON";
        
        /// <summary>
        /// CHECK_STATE is labelled as the count status and CHECK_TYPE as the count type; the values
        /// they take are not set here.
        /// </summary>
        public const string CHECK_STATE = "CHECK_STATE";
        
        public const string PASSPORT_ID = "PASSPORT_ID";
        
        public const string CHECKRAWMATERIAL_DESC = "CHECKRAWMATERIAL_DESC";
        
        /// <summary>
        /// Each Comment_ constant pairs with the column constant of the same suffix and holds that
        /// column's Chinese label.
        /// </summary>
        public const string Comment_CHECKRAWMATERIAL_ID = "内码";
        
        public const string Comment_SERVERPART_ID = "服务区内码";
        
        public const string Comment_SERVERPART_NAME = "服务区名称";
        
        public const string Comment_SERVERPARTSHOP_ID = "门店内码";
        
        public const string Comment_SHOPNAME = "门店名称";
        
        public const string Comment_CHECK_TYPE = "盘存类型";
        
        public const string Comment_CHECKDATE = "盘存时间";
        
        public const string Comment_PRECHECKDATE = "盘存上次时间";
        
        public const string Comment_CHECKPERSON = "盘存人员";
        
        public const string Comment_CHECK_STATE = "盘存状态";
        
        public const string Comment_PASSPORT_ID = "操作人内码";
        
        public const string Comment_CHECKRAWMATERIAL_DESC = "说明";
    }
}
