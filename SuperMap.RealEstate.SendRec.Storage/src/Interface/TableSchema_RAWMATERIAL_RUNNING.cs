/*
 * Names a table of raw material records, each tied by APPLYPROINST_ID to an id labelled as the
 * process id, with its own sequence and key. It uses the same material column names as
 * TableSchema_RAWMATERIALBASE but has no province, operation date or base library columns. Its
 * table label is the same text as the one in TableSchema_RAWMATERIAL, so only TableName tells the
 * two apart.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RAWMATERIAL_RUNNING
    {
        
        public const string SequenceName = "seq_rawmaterial_running";
        
        public const string TableName = "T_RAWMATERIAL_RUNNING";
        
        public const string Comment_TableName = "餐饮原材料";
        
        /// <summary>
        /// Same text as RAWMATERIAL_RUNNING_ID below; the label for that column reuses the raw
        /// material id label.
        /// </summary>
        public const string KeyFieldName = "RAWMATERIAL_RUNNING_ID";

        public const string RAWMATERIAL_RUNNING_ID = "RAWMATERIAL_RUNNING_ID";

        /// <summary>
        /// Labelled as the process id.
        /// </summary>
        public const string APPLYPROINST_ID = "APPLYPROINST_ID";

        public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
        
        public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
        
        public const string RAWMATERIAL_CODE = "RAWMATERIAL_CODE";
        
        public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
        
        public const string RAWMATERIAL_RULE = "RAWMATERIAL_RULE";

        public const string RAWMATERIAL_UNIT = "RAWMATERIAL_UNIT";

        public const string RAWMATERIAL_PURCHASEPRICE = "RAWMATERIAL_PURCHASEPRICE";
        
        /// <summary>
        /// The labels mark the upward and downward ratios as percentages, each followed by a column
        /// for the resulting raised or lowered price.
        /// </summary>
        public const string FLOATING_RATIO = "FLOATING_RATIO";
        
        public const string RAWMATERIAL_MAXPRICE = "RAWMATERIAL_MAXPRICE";
        
        public const string DOWNWARDFLOATING_RATIO = "DOWNWARDFLOATING_RATIO";
        
        public const string RAWMATERIAL_MINPRICE = "RAWMATERIAL_MINPRICE";
        
        /// <summary>
        /// Labelled as the validity state: 0 invalid, 1 valid.
        /// </summary>
        public const string RAWMATERIAL_STATE = "RAWMATERIAL_STATE";
        
        public const string RAWMATERIAL_DESC = "RAWMATERIAL_DESC";

        public const string Comment_RAWMATERIAL_RUNNING_ID = "餐饮原材料内码";

        public const string Comment_APPLYPROINST_ID = "流程内码";

        public const string Comment_RAWMATERIAL_TYPEID = "原材料类型";
        
        public const string Comment_RAWMATERIAL_NAME = "原材料名称";
        
        public const string Comment_RAWMATERIAL_CODE = "原材料编码";
        
        public const string Comment_RAWMATERIAL_BARCODE = "原材料条码";
        
        public const string Comment_RAWMATERIAL_RULE = "原材料规格";
        
        public const string Comment_RAWMATERIAL_UNIT = "最小单位名称";

        public const string Comment_RAWMATERIAL_PURCHASEPRICE = "基准价格";
        
        public const string Comment_FLOATING_RATIO = "上浮比例(%)";
        
        public const string Comment_RAWMATERIAL_MAXPRICE = "上浮价格";
        
        public const string Comment_DOWNWARDFLOATING_RATIO = "下浮比例(%)";
        
        public const string Comment_RAWMATERIAL_MINPRICE = "下浮价格";
        
        public const string Comment_RAWMATERIAL_STATE = "有效状态（0：无效；1：有效）";
        
        public const string Comment_RAWMATERIAL_DESC = "备注说明";
    }
}
