/*
 * Names the commodity relation table, its sequence, key and columns. A row pairs CUSTOMTYPE_ID,
 * labelled as the category id, with COMMODITY_ID, labelled as the commodity id, inside a service
 * area. These column names match TableSchema_CUSTOMTYPE.KeyFieldName and
 * TableSchema_OUTCOMMODITY.COMMODITY_ID.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RTCUSTOMTYPE
    {
        
        public const string SequenceName = "seq_rtcustomtype";
        
        public const string TableName = "T_RTCUSTOMTYPE";
        
        public const string Comment_TableName = "商品关联关系表";
        
        /// <summary>
        /// Same text as RTCUSTOMTYPE_ID below.
        /// </summary>
        public const string KeyFieldName = "RTCUSTOMTYPE_ID";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string STAFF_NAME = "STAFF_NAME";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
        public const string RTCUSTOMTYPE_DESC = "RTCUSTOMTYPE_DESC";
        
        public const string RTCUSTOMTYPE_ID = "RTCUSTOMTYPE_ID";
        
        public const string CUSTOMTYPE_ID = "CUSTOMTYPE_ID";
        
        public const string COMMODITY_ID = "COMMODITY_ID";
        
        public const string SERVERPART_ID = "SERVERPART_ID";

        /// <summary>
        /// The labels for the staff, date, description and key columns repeat the column names.
        /// </summary>
        public const string Comment_STAFF_ID = "STAFF_ID";

        public const string Comment_STAFF_NAME = "STAFF_NAME";

        public const string Comment_OPERATE_DATE = "OPERATE_DATE";
        
        public const string Comment_RTCUSTOMTYPE_DESC = "RTCUSTOMTYPE_DESC";
        
        public const string Comment_RTCUSTOMTYPE_ID = "RTCUSTOMTYPE_ID";

        public const string Comment_CUSTOMTYPE_ID = "类别内码";

        public const string Comment_COMMODITY_ID = "商品内码";

        public const string Comment_SERVERPART_ID = "服务区内码";
    }
}
