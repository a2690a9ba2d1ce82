/*
 * Names the table, its sequence and its key column for a log of raw-material price changes, and
 * gives each column a Chinese display label. Every member is a public const string, so each value
 * is compiled into any calling assembly, and changing one means rebuilding those callers. The
 * class holds no behavior or state, only names that must stay in step with the database.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Column names for the price-change log. Each row records a raw material's purchase price and
    /// tax rate with the operator and time.
    /// </summary>
    public class TableSchema_PRICEFLUCTUATION
    {
        
        /// <summary>
        /// The sequence name is kept apart from TableName, and the two follow different patterns:
        /// lower case here, a T_ prefix there.
        /// </summary>
        public const string SequenceName = "seq_pricefluctuation";
        
        public const string TableName = "T_PRICEFLUCTUATION";
        
        public const string Comment_TableName = "价格浮动表";
        
        /// <summary>
        /// Holds the same string as PRICEFLUCTUATION_ID, so renaming the key column means changing
        /// both constants together.
        /// </summary>
        public const string KeyFieldName = "PRICEFLUCTUATION_ID";
        
        public const string PRICEFLUCTUATION_ID = "PRICEFLUCTUATION_ID";
        
        /// <summary>
        /// Matches the key column name in TableSchema_RAWMATERIAL.
        /// </summary>
        public const string RAWMATERIAL_ID = "RAWMATERIAL_ID";
        
        public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
        
        public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
        
        /// <summary>
        /// TableSchema_RAWMATERIAL labels this same column name as a base price, while the label
        /// here calls it the purchase price.
        /// </summary>
        public const string RAWMATERIAL_PURCHASEPRICE = "RAWMATERIAL_PURCHASEPRICE";
        
        /// <summary>
        /// The label marks this as the tax rate on the purchase price.
        /// </summary>
        public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
        
        public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string STAFF_NAME = "STAFF_NAME";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
        public const string SENDRECPROINST_ID = "SENDRECPROINST_ID";
        
        public const string SENDRECPROINST_CODE = "SENDRECPROINST_CODE";
        
        public const string SUPPLIER_ID = "SUPPLIER_ID";
        
        public const string SUPPLIER_NAME = "SUPPLIER_NAME";
        
        public const string OPERATE_UNIT = "OPERATE_UNIT";
        
        public const string OPERATE_COUNT = "OPERATE_COUNT";
        
        public const string TOTAL_COUNT = "TOTAL_COUNT";
        
        public const string TOTAL_TAXPRICE = "TOTAL_TAXPRICE";
        
        public const string RAWMATERIAL_DESC = "RAWMATERIAL_DESC";
        
        public const string SERVERPART_ID = "SERVERPART_ID";
        
        public const string SERVERPART_NAME = "SERVERPART_NAME";
        
        /// <summary>
        /// Shares its name with the base-library reference column in TableSchema_RAWMATERIAL.
        /// </summary>
        public const string RAWMATERIALBASE_ID = "RAWMATERIALBASE_ID";
        
        /// <summary>
        /// Together with FLUCTUATION_ENDDATE, the labels mark this as the start date of the
        /// fluctuation record, and that one as its end date.
        /// </summary>
        public const string FLUCTUATION_STARTDATE = "FLUCTUATION_STARTDATE";
        
        public const string FLUCTUATION_ENDDATE = "FLUCTUATION_ENDDATE";
        
        /// <summary>
        /// From here on, each label constant is its column constant's name with a Comment_ prefix,
        /// so adding a column means adding both constants.
        /// </summary>
        public const string Comment_PRICEFLUCTUATION_ID = "内码";
        
        public const string Comment_RAWMATERIAL_ID = "原材料内码";
        
        public const string Comment_RAWMATERIAL_NAME = "原材料名称";
        
        public const string Comment_RAWMATERIAL_BARCODE = "原材料条码";
        
        public const string Comment_RAWMATERIAL_PURCHASEPRICE = "原材料进价";
        
        public const string Comment_DUTY_PARAGRAPH = "进价税率";
        
        public const string Comment_RAWMATERIAL_TYPEID = "原材料类型内码";
        
        public const string Comment_STAFF_ID = "操作人内码";
        
        public const string Comment_STAFF_NAME = "操作人名称";
        
        /// <summary>
        /// The label marks this as the time the price was recorded.
        /// </summary>
        public const string Comment_OPERATE_DATE = "记录时间";
        
        public const string Comment_SENDRECPROINST_ID = "受控方ID";
        
        public const string Comment_SENDRECPROINST_CODE = "受控方编码";
        
        public const string Comment_SUPPLIER_ID = "供应商ID";
        
        public const string Comment_SUPPLIER_NAME = "供应商名称";
        
        public const string Comment_OPERATE_UNIT = "作业单位";
        
        public const string Comment_OPERATE_COUNT = "作业数量";
        
        public const string Comment_TOTAL_COUNT = "累计数量";
        
        public const string Comment_TOTAL_TAXPRICE = "总金额";
        
        public const string Comment_RAWMATERIAL_DESC = "备注";
        
        /// <summary>
        /// The label here reads distributor, while TableSchema_RAWMATERIAL labels SERVERPART_ID as
        /// the service area, so the two tables do not agree on its meaning.
        /// </summary>
        public const string Comment_SERVERPART_ID = "分销商ID";
        
        public const string Comment_SERVERPART_NAME = "分销商名称";
        
        public const string Comment_RAWMATERIALBASE_ID = "基础物料ID";
        
        public const string Comment_FLUCTUATION_STARTDATE = "波动单起始日期";
        
        public const string Comment_FLUCTUATION_ENDDATE = "波动单截止日期";
    }
}
