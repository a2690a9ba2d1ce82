/*
 * Names the catering raw material table, its sequence, key and columns, with a label for each
 * column. A row is scoped to a service area by SERVERPART_ID. It points through RAWMATERIALBASE_ID
 * to an entry whose label calls it the base library id. The row carries a base purchase price,
 * upward and downward float ratios, prices labelled as the raised and lowered prices, a validity
 * state, a unit conversion, a market reference price and a check state. All members are const and
 * compiled into callers.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RAWMATERIAL
    {
        
        public const string SequenceName = "seq_rawmaterial";
        
        public const string TableName = "T_RAWMATERIAL";
        
        public const string Comment_TableName = "餐饮原材料";
        
        /// <summary>
        /// Same text as RAWMATERIAL_ID below.
        /// </summary>
        public const string KeyFieldName = "RAWMATERIAL_ID";
        
        public const string RAWMATERIAL_ID = "RAWMATERIAL_ID";
        
        /// <summary>
        /// Same column name as TableSchema_RAWMATERIALBASE.KeyFieldName.
        /// </summary>
        public const string RAWMATERIALBASE_ID = "RAWMATERIALBASE_ID";
        
        public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
        
        public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
        
        public const string RAWMATERIAL_CODE = "RAWMATERIAL_CODE";
        
        public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
        
        public const string RAWMATERIAL_RULE = "RAWMATERIAL_RULE";

        /// <summary>
        /// Labelled as the name of the smallest unit; RAWMATERIAL_RULE is labelled as the
        /// specification and UNIT_COUNT as the unit conversion.
        /// </summary>
        public const string RAWMATERIAL_UNIT = "RAWMATERIAL_UNIT";

        public const string RAWMATERIAL_PURCHASEPRICE = "RAWMATERIAL_PURCHASEPRICE";
        
        /// <summary>
        /// The labels mark FLOATING_RATIO and DOWNWARDFLOATING_RATIO as percentages;
        /// RAWMATERIAL_MAXPRICE and RAWMATERIAL_MINPRICE are labelled as the raised and lowered
        /// prices.
        /// </summary>
        public const string FLOATING_RATIO = "FLOATING_RATIO";
        
        public const string RAWMATERIAL_MAXPRICE = "RAWMATERIAL_MAXPRICE";
        
        public const string DOWNWARDFLOATING_RATIO = "DOWNWARDFLOATING_RATIO";
        
        public const string RAWMATERIAL_MINPRICE = "RAWMATERIAL_MINPRICE";
        
        public const string SERVERPART_ID = "SERVERPART_ID";
        
        /// <summary>
        /// Labelled as the validity state, with 0 meaning invalid and 1 meaning valid.
        /// </summary>
        public const string RAWMATERIAL_STATE = "RAWMATERIAL_STATE";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
        public const string RAWMATERIAL_DESC = "RAWMATERIAL_DESC";
        
        /// <summary>
        /// UNIT_COUNT, MARKET_PRICE and CHECK_STATE appear in this schema but not in
        /// TableSchema_RAWMATERIALBASE.
        /// </summary>
        public const string UNIT_COUNT = "UNIT_COUNT";
        
        public const string MARKET_PRICE = "MARKET_PRICE";
        
        /// <summary>
        /// Labelled as the check state.
        /// </summary>
        public const string CHECK_STATE = "CHECK_STATE";
        
        public const string Comment_RAWMATERIAL_ID = "餐饮原材料内码";
        
        public const string Comment_RAWMATERIALBASE_ID = "餐饮原材料基础库内码";
        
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
        
        public const string Comment_SERVERPART_ID = "服务区内码";
        
        public const string Comment_RAWMATERIAL_STATE = "有效状态（0：无效；1：有效）";
        
        public const string Comment_OPERATE_DATE = "修改时间";
        
        public const string Comment_RAWMATERIAL_DESC = "备注说明";
        
        public const string Comment_UNIT_COUNT = "单位换算";
        
        public const string Comment_MARKET_PRICE = "参考市价";
        
        public const string Comment_CHECK_STATE = "校核状态";
    }
}
