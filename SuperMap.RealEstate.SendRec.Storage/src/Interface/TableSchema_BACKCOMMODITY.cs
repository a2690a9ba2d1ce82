namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
	/// TableSchema_BACKCOMMODITY:Schma类
	/// </summary>
	public class TableSchema_BACKCOMMODITY
    {
        #region Sequence Related
        /// <summary>
        /// Sequence,seq_backcommodity
        /// </summary>
        public const string SequenceName = "seq_backcommodity";
        #endregion

        #region Table Related
        /// <summary>
        /// 对应数据库对象,T_BACKCOMMODITY
        /// </summary>
        public const string TableName = "T_BACKCOMMODITY";

         /// <summary>
        /// 表在编辑器中的Title名,""
        /// </summary>
        public const string Comment_TableName = "";

        /// <summary>
        /// 主键字段,BACKCOMMODITY_ID
        /// </summary>
        public const string KeyFieldName = "BACKCOMMODITY_ID";
        #endregion

        #region Field Names
        /// <summary>
        /// BACKCOMMODITY_ID,内码
        /// </summary>
        public const string BACKCOMMODITY_ID = "BACKCOMMODITY_ID";
        /// <summary>
        /// APPLYPROINST_ID,流程内码
        /// </summary>
        public const string APPLYPROINST_ID = "APPLYPROINST_ID";
        /// <summary>
        /// BACKAPPLYPROINST_ID,退货单内码
        /// </summary>
        public const string BACKAPPLYPROINST_ID = "BACKAPPLYPROINST_ID";
        /// <summary>
        /// SERVERPART_ID,服务区内码
        /// </summary>
        public const string SERVERPART_ID = "SERVERPART_ID";
        /// <summary>
        /// SERVERPARTSHOP_ID,门店内码
        /// </summary>
        public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID";
        /// <summary>
        /// SERVERPARTSTOCK_ID,库存内码
        /// </summary>
        public const string SERVERPARTSTOCK_ID = "SERVERPARTSTOCK_ID";
        /// <summary>
        /// SUPPLIER_ID,供应商内码
        /// </summary>
        public const string SUPPLIER_ID = "SUPPLIER_ID";
        /// <summary>
        /// COMMODITY_ID,物资内码
        /// </summary>
        public const string COMMODITY_ID = "COMMODITY_ID";
        /// <summary>
        /// COMMODITY_CODE,物资编码
        /// </summary>
        public const string COMMODITY_CODE = "COMMODITY_CODE";
        /// <summary>
        /// COMMODITY_NAME,物资名称
        /// </summary>
        public const string COMMODITY_NAME = "COMMODITY_NAME";
        /// <summary>
        /// COMMODITY_BARCODE,物资条码
        /// </summary>
        public const string COMMODITY_BARCODE = "COMMODITY_BARCODE";
        /// <summary>
        /// COMMODITY_RULE,物资规格
        /// </summary>
        public const string COMMODITY_RULE = "COMMODITY_RULE";
        /// <summary>
        /// COMMODITY_WEIGHT,物资净重
        /// </summary>
        public const string COMMODITY_WEIGHT = "COMMODITY_WEIGHT";
        /// <summary>
        /// COMMODITY_TYPE,物资类型
        /// </summary>
        public const string COMMODITY_TYPE = "COMMODITY_TYPE";
        /// <summary>
        /// UNIT,计量单位
        /// </summary>
        public const string UNIT = "UNIT";
        /// <summary>
        /// UNITCOUNT,单位数量
        /// </summary>
        public const string UNITCOUNT = "UNITCOUNT";
        /// <summary>
        /// BACK_COUNT,退货数量
        /// </summary>
        public const string BACK_COUNT = "BACK_COUNT";
        /// <summary>
        /// PURCHASE_PRICE,进货价
        /// </summary>
        public const string PURCHASE_PRICE = "PURCHASE_PRICE";
        /// <summary>
        /// PURCHASE_NOTAXPRICE,不含税进价
        /// </summary>
        public const string PURCHASE_NOTAXPRICE = "PURCHASE_NOTAXPRICE";
        /// <summary>
        /// TOTAL_COUNT,退货总量
        /// </summary>
        public const string TOTAL_COUNT = "TOTAL_COUNT";
        /// <summary>
        /// TOTAL_PRICE,退货总额
        /// </summary>
        public const string TOTAL_PRICE = "TOTAL_PRICE";
        /// <summary>
        /// TOTAL_NOTAXPRICE,不含税金额
        /// </summary>
        public const string TOTAL_NOTAXPRICE = "TOTAL_NOTAXPRICE";
        /// <summary>
        /// BACK_DESC,退货备注
        /// </summary>
        public const string BACK_DESC = "BACK_DESC";
        /// <summary>
        /// STATE,状态
        /// </summary>
        public const string STATE = "STATE";
        /// <summary>
        /// DUTY_PARAGRAPH,税率
        /// </summary>
        public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
        /// <summary>
        /// MERCHANTS_ID,商户内码
        /// </summary>
        public const string MERCHANTS_ID = "MERCHANTS_ID";
        /// <summary>
        /// MERCHANTS_NAME,商户名称
        /// </summary>
        public const string MERCHANTS_NAME = "MERCHANTS_NAME";

        /// <summary>
        /// BACKCOMMODITY_ID,内码
        /// </summary>
        public const string Comment_BACKCOMMODITY_ID = "内码";
        /// <summary>
        /// APPLYPROINST_ID,流程内码
        /// </summary>
        public const string Comment_APPLYPROINST_ID = "流程内码";
        /// <summary>
        /// BACKAPPLYPROINST_ID,退货单内码
        /// </summary>
        public const string Comment_BACKAPPLYPROINST_ID = "退货单内码";
        /// <summary>
        /// SERVERPART_ID,服务区内码
        /// </summary>
        public const string Comment_SERVERPART_ID = "服务区内码";
        /// <summary>
        /// SERVERPARTSHOP_ID,门店内码
        /// </summary>
        public const string Comment_SERVERPARTSHOP_ID = "门店内码";
        /// <summary>
        /// SERVERPARTSTOCK_ID,库存内码
        /// </summary>
        public const string Comment_SERVERPARTSTOCK_ID = "库存内码";
        /// <summary>
        /// SUPPLIER_ID,供应商内码
        /// </summary>
        public const string Comment_SUPPLIER_ID = "供应商内码";
        /// <summary>
        /// COMMODITY_ID,物资内码
        /// </summary>
        public const string Comment_COMMODITY_ID = "物资内码";
        /// <summary>
        /// COMMODITY_CODE,物资编码
        /// </summary>
        public const string Comment_COMMODITY_CODE = "物资编码";
        /// <summary>
        /// COMMODITY_NAME,物资名称
        /// </summary>
        public const string Comment_COMMODITY_NAME = "物资名称";
        /// <summary>
        /// COMMODITY_BARCODE,物资条码
        /// </summary>
        public const string Comment_COMMODITY_BARCODE = "物资条码";
        /// <summary>
        /// COMMODITY_RULE,物资规格
        /// </summary>
        public const string Comment_COMMODITY_RULE = "物资规格";
        /// <summary>
        /// COMMODITY_WEIGHT,物资净重
        /// </summary>
        public const string Comment_COMMODITY_WEIGHT = "物资净重";
        /// <summary>
        /// COMMODITY_TYPE,物资类型
        /// </summary>
        public const string Comment_COMMODITY_TYPE = "物资类型";
        /// <summary>
        /// UNIT,计量单位
        /// </summary>
        public const string Comment_UNIT = "计量单位";
        /// <summary>
        /// UNITCOUNT,单位数量
        /// </summary>
        public const string Comment_UNITCOUNT = "单位数量";
        /// <summary>
        /// BACK_COUNT,退货数量
        /// </summary>
        public const string Comment_BACK_COUNT = "退货数量";
        /// <summary>
        /// PURCHASE_PRICE,进货价
        /// </summary>
        public const string Comment_PURCHASE_PRICE = "进货价";
        /// <summary>
        /// PURCHASE_NOTAXPRICE,不含税进价
        /// </summary>
        public const string Comment_PURCHASE_NOTAXPRICE = "不含税进价";
        /// <summary>
        /// TOTAL_COUNT,退货总量
        /// </summary>
        public const string Comment_TOTAL_COUNT = "退货总量";
        /// <summary>
        /// TOTAL_PRICE,退货总额
        /// </summary>
        public const string Comment_TOTAL_PRICE = "退货总额";
        /// <summary>
        /// TOTAL_NOTAXPRICE,不含税金额
        /// </summary>
        public const string Comment_TOTAL_NOTAXPRICE = "不含税金额";
        /// <summary>
        /// BACK_DESC,退货备注
        /// </summary>
        public const string Comment_BACK_DESC = "退货备注";
        /// <summary>
        /// STATE,状态
        /// </summary>
        public const string Comment_STATE = "状态";
        /// <summary>
        /// DUTY_PARAGRAPH,税率
        /// </summary>
        public const string Comment_DUTY_PARAGRAPH = "税率";
        /// <summary>
        /// MERCHANTS_ID,商户内码
        /// </summary>
        public const string Comment_MERCHANTS_ID = "商户内码";
        /// <summary>
        /// MERCHANTS_NAME,商户名称
        /// </summary>
        public const string Comment_MERCHANTS_NAME = "商户名称";
        #endregion
    }
}
