/*
 * Names the user-defined category table, its sequence, key and columns, each with a label in a
 * matching Comment_ constant. The labels call TYPE_PID the parent's id and TYPE_INDEX an index, so
 * a category row can point to another category row of this same table. Staff, operation date,
 * province, user and service-area columns sit beside the type columns. All members are const and
 * compiled into callers, so renames need a rebuild of every referencing assembly.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_CUSTOMTYPE
    {
        
        public const string SequenceName = "seq_customtype";
        
        public const string TableName = "T_CUSTOMTYPE";
        
        public const string Comment_TableName = "用户自定义类";
        
        /// <summary>
        /// Same text as CUSTOMTYPE_ID below, and also the column name TableSchema_RTCUSTOMTYPE
        /// declares as CUSTOMTYPE_ID.
        /// </summary>
        public const string KeyFieldName = "CUSTOMTYPE_ID";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string STAFF_NAME = "STAFF_NAME";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
        public const string CUSTOMTYPE_DESC = "CUSTOMTYPE_DESC";
        
        public const string CUSTOMTYPE_ID = "CUSTOMTYPE_ID";
        
        public const string PROVINCE_CODE = "PROVINCE_CODE";

        public const string TYPE_NAME = "TYPE_NAME";

        public const string TYPE_STATE = "TYPE_STATE";

        public const string TYPE_DESC = "TYPE_DESC";

        public const string ADDTIME = "ADDTIME";

        /// <summary>
        /// Labelled as the parent's id, which links one category row to another.
        /// </summary>
        public const string TYPE_PID = "TYPE_PID";

        public const string TYPE_INDEX = "TYPE_INDEX";
        
        public const string USER_ID = "USER_ID";
        
        /// <summary>
        /// Labelled as status control, a separate column from TYPE_STATE, which is labelled as the
        /// status.
        /// </summary>
        public const string CONTROL_STATE = "CONTROL_STATE";
        
        public const string SERVERPART_ID = "SERVERPART_ID";

        /// <summary>
        /// Labelled as the user-defined category's own type.
        /// </summary>
        public const string CUSTOMTYPE_TYPE = "CUSTOMTYPE_TYPE";

        /// <summary>
        /// For STAFF_ID, STAFF_NAME, OPERATE_DATE, CUSTOMTYPE_DESC, PROVINCE_CODE and USER_ID, the
        /// label is simply the column name and not a Chinese description.
        /// </summary>
        public const string Comment_STAFF_ID = "STAFF_ID";

        public const string Comment_STAFF_NAME = "STAFF_NAME";

        public const string Comment_OPERATE_DATE = "OPERATE_DATE";
        
        public const string Comment_CUSTOMTYPE_DESC = "CUSTOMTYPE_DESC";
        
        public const string Comment_CUSTOMTYPE_ID = "内码";
        
        public const string Comment_PROVINCE_CODE = "PROVINCE_CODE";
        
        public const string Comment_TYPE_NAME = "名称";

        public const string Comment_TYPE_STATE = "状态";

        public const string Comment_TYPE_DESC = "说明";

        public const string Comment_ADDTIME = "添加时间";

        public const string Comment_TYPE_PID = "上级内码";

        public const string Comment_TYPE_INDEX = "索引";
        
        public const string Comment_USER_ID = "USER_ID";
        
        public const string Comment_CONTROL_STATE = "状态控制";

        public const string Comment_SERVERPART_ID = "服务区内码";
        
        public const string Comment_CUSTOMTYPE_TYPE = "自定义类类型";
    }
}
