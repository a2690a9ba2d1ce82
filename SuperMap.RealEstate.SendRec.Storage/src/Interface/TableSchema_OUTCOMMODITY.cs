/*
 * Names the stock in and out table (labelled 进出库表), its sequence, key and columns. The columns
 * identify a commodity by id, barcode, name, category and code within a service area, plus staff,
 * operation date and description. Each column has a label in a Comment_ constant, and all values
 * are const, so they are compiled into callers.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_OUTCOMMODITY
    {
        
        public const string SequenceName = "seq_outcommodity";
        
        public const string TableName = "T_OUTCOMMODITY";
        
        public const string Comment_TableName = "进出库表";
        
        /// <summary>
        /// Same text as OUTCOMMODITY_ID below.
        /// </summary>
        public const string KeyFieldName = "OUTCOMMODITY_ID";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string STAFF_NAME = "STAFF_NAME";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
        public const string OUTCOMMODITY_DESC = "OUTCOMMODITY_DESC";
        
        public const string OUTCOMMODITY_ID = "OUTCOMMODITY_ID";
        
        /// <summary>
        /// Same column name as TableSchema_RTCUSTOMTYPE.COMMODITY_ID.
        /// </summary>
        public const string COMMODITY_ID = "COMMODITY_ID";
        
        public const string COMMODITY_BARCODE = "COMMODITY_BARCODE";
        
        public const string COMMODITY_NAME = "COMMODITY_NAME";
        
        /// <summary>
        /// Labelled as the commodity category.
        /// </summary>
        public const string COMMODITYTYPE_ID = "COMMODITYTYPE_ID";
        
        public const string COMMODITY_CODE = "COMMODITY_CODE";
        
        public const string SERVERPART_ID = "SERVERPART_ID";
        
        /// <summary>
        /// The labels for the staff, operation date and description columns repeat the column
        /// names; the rest are Chinese descriptions.
        /// </summary>
        public const string Comment_STAFF_ID = "STAFF_ID";
        
        public const string Comment_STAFF_NAME = "STAFF_NAME";
        
        public const string Comment_OPERATE_DATE = "OPERATE_DATE";
        
        public const string Comment_OUTCOMMODITY_DESC = "OUTCOMMODITY_DESC";
        
        public const string Comment_OUTCOMMODITY_ID = "内码";
        
        public const string Comment_COMMODITY_ID = "商品内码";
        
        public const string Comment_COMMODITY_BARCODE = "商品条码";
        
        public const string Comment_COMMODITY_NAME = "商品名称";
        
        public const string Comment_COMMODITYTYPE_ID = "商品类别";
        
        public const string Comment_COMMODITY_CODE = "商品编码";
        
        public const string Comment_SERVERPART_ID = "服务区内码";
    }
}
