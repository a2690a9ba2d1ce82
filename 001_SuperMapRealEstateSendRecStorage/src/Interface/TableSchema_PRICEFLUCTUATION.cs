namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Column names for the price-change log. Each row records a raw material's purchase price and
    /// tax rate with the operator and time.
    /// </summary>
    public class TableSchema_PRICEFLUCTUATION
    {
        
        public const string SequenceName = "seq_pricefluctuation";
        
        public const string TableName = "T_PRICEFLUCTUATION";
        
        public const string Comment_TableName = "价格浮动表";
        
        public const string KeyFieldName = "PRICEFLUCTUATION_ID";
        
        public const string PRICEFLUCTUATION_ID = "PRICEFLUCTUATION_ID";
        
        public const string RAWMATERIAL_ID = "RAWMATERIAL_ID";
        
        public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
        
        public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
        
        public const string RAWMATERIAL_PURCHASEPRICE = "RAWMATERIAL_PURCHASEPRICE";
        
        /// <summary>
        /// The label marks this as the tax rate on the purchase price.
        /// </summary>
        public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
        
        public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string STAFF_NAME = "STAFF_NAME";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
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
    }
}
