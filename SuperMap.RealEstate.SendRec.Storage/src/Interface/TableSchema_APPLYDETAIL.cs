namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
	/// TableSchema_APPLYDETAIL:Schma类
	/// </summary>
	public class TableSchema_APPLYDETAIL
    {
        #region Sequence Related
        /// <summary>
        /// Sequence,seq_applydetail
        /// </summary>
        public const string SequenceName = "seq_applydetail";
        #endregion

        #region Table Related
        /// <summary>
        /// 对应数据库对象,T_APPLYDETAIL
        /// </summary>
        public const string TableName = "T_APPLYDETAIL";

         /// <summary>
        /// 表在编辑器中的Title名,"申请商品"
        /// </summary>
        public const string Comment_TableName = "申请商品";

        /// <summary>
        /// 主键字段,APPLYDETAIL_ID
        /// </summary>
        public const string KeyFieldName = "APPLYDETAIL_ID";
        #endregion

        #region Field Names
        /// <summary>
        /// APPLYDETAIL_ID,业务明细内码
        /// </summary>
        public const string APPLYDETAIL_ID = "APPLYDETAIL_ID";
        /// <summary>
        /// SENDRECPROINST_ID,业务内码
        /// </summary>
        public const string SENDRECPROINST_ID = "SENDRECPROINST_ID";
        /// <summary>
        /// RAWMATERIAL_ID,原材料内码
        /// </summary>
        public const string RAWMATERIAL_ID = "RAWMATERIAL_ID";
        /// <summary>
        /// RAWMATERIAL_NAME,原材料名称
        /// </summary>
        public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
        /// <summary>
        /// RAWMATERIAL_CODE,原材料编码
        /// </summary>
        public const string RAWMATERIAL_CODE = "RAWMATERIAL_CODE";
        /// <summary>
        /// RAWMATERIAL_BARCODE,原材料条码
        /// </summary>
        public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
        /// <summary>
        /// OPERATE_UNIT,采购单位
        /// </summary>
        public const string OPERATE_UNIT = "OPERATE_UNIT";
        /// <summary>
        /// UNIT_COUNT,折算数量
        /// </summary>
        public const string UNIT_COUNT = "UNIT_COUNT";
        /// <summary>
        /// OPERATE_COUNT,采购数量
        /// </summary>
        public const string OPERATE_COUNT = "OPERATE_COUNT";
        /// <summary>
        /// TOTAL_COUNT,合计总数
        /// </summary>
        public const string TOTAL_COUNT = "TOTAL_COUNT";
        /// <summary>
        /// PURCHASE_TAXPRICE,含税进价
        /// </summary>
        public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE";
        /// <summary>
        /// PURCHASE_PRICE,除税进价
        /// </summary>
        public const string PURCHASE_PRICE = "PURCHASE_PRICE";
        /// <summary>
        /// TOTAL_TAXPRICE,合计含税金额
        /// </summary>
        public const string TOTAL_TAXPRICE = "TOTAL_TAXPRICE";
        /// <summary>
        /// TOTAL_PRICE,合计除税金额
        /// </summary>
        public const string TOTAL_PRICE = "TOTAL_PRICE";
        /// <summary>
        /// RAWMATERIAL_MAXPRICE,上浮价格
        /// </summary>
        public const string RAWMATERIAL_MAXPRICE = "RAWMATERIAL_MAXPRICE";
        /// <summary>
        /// RAWMATERIAL_MINPRICE,下浮价格
        /// </summary>
        public const string RAWMATERIAL_MINPRICE = "RAWMATERIAL_MINPRICE";
        /// <summary>
        /// DUTY_PARAGRAPH,进价税率
        /// </summary>
        public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
        /// <summary>
        /// MATERIALFLOW,费用流向
        /// </summary>
        public const string MATERIALFLOW = "MATERIALFLOW";
        /// <summary>
        /// SUPPLIER_ID,供应商内码
        /// </summary>
        public const string SUPPLIER_ID = "SUPPLIER_ID";
        /// <summary>
        /// SUPPLIER_NAME,供应商名称
        /// </summary>
        public const string SUPPLIER_NAME = "SUPPLIER_NAME";
        /// <summary>
        /// RAWMATERIAL_TYPEID,原材料类型内码
        /// </summary>
        public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
        /// <summary>
        /// APPLYDETAIL_DESC,备注说明
        /// </summary>
        public const string APPLYDETAIL_DESC = "APPLYDETAIL_DESC";

        /// <summary>
        /// APPLYDETAIL_ID,业务明细内码
        /// </summary>
        public const string Comment_APPLYDETAIL_ID = "业务明细内码";
        /// <summary>
        /// SENDRECPROINST_ID,业务内码
        /// </summary>
        public const string Comment_SENDRECPROINST_ID = "业务内码";
        /// <summary>
        /// RAWMATERIAL_ID,原材料内码
        /// </summary>
        public const string Comment_RAWMATERIAL_ID = "原材料内码";
        /// <summary>
        /// RAWMATERIAL_NAME,原材料名称
        /// </summary>
        public const string Comment_RAWMATERIAL_NAME = "原材料名称";
        /// <summary>
        /// RAWMATERIAL_CODE,原材料编码
        /// </summary>
        public const string Comment_RAWMATERIAL_CODE = "原材料编码";
        /// <summary>
        /// RAWMATERIAL_BARCODE,原材料条码
        /// </summary>
        public const string Comment_RAWMATERIAL_BARCODE = "原材料条码";
        /// <summary>
        /// OPERATE_UNIT,采购单位
        /// </summary>
        public const string Comment_OPERATE_UNIT = "采购单位";
        /// <summary>
        /// UNIT_COUNT,折算数量
        /// </summary>
        public const string Comment_UNIT_COUNT = "折算数量";
        /// <summary>
        /// OPERATE_COUNT,采购数量
        /// </summary>
        public const string Comment_OPERATE_COUNT = "采购数量";
        /// <summary>
        /// TOTAL_COUNT,合计总数
        /// </summary>
        public const string Comment_TOTAL_COUNT = "合计总数";
        /// <summary>
        /// PURCHASE_TAXPRICE,含税进价
        /// </summary>
        public const string Comment_PURCHASE_TAXPRICE = "含税进价";
        /// <summary>
        /// PURCHASE_PRICE,除税进价
        /// </summary>
        public const string Comment_PURCHASE_PRICE = "除税进价";
        /// <summary>
        /// TOTAL_TAXPRICE,合计含税金额
        /// </summary>
        public const string Comment_TOTAL_TAXPRICE = "合计含税金额";
        /// <summary>
        /// TOTAL_PRICE,合计除税金额
        /// </summary>
        public const string Comment_TOTAL_PRICE = "合计除税金额";
        /// <summary>
        /// RAWMATERIAL_MAXPRICE,上浮价格
        /// </summary>
        public const string Comment_RAWMATERIAL_MAXPRICE = "上浮价格";
        /// <summary>
        /// RAWMATERIAL_MINPRICE,下浮价格
        /// </summary>
        public const string Comment_RAWMATERIAL_MINPRICE = "下浮价格";
        /// <summary>
        /// DUTY_PARAGRAPH,进价税率
        /// </summary>
        public const string Comment_DUTY_PARAGRAPH = "进价税率";
        /// <summary>
        /// MATERIALFLOW,费用流向
        /// </summary>
        public const string Comment_MATERIALFLOW = "费用流向";
        /// <summary>
        /// SUPPLIER_ID,供应商内码
        /// </summary>
        public const string Comment_SUPPLIER_ID = "供应商内码";
        /// <summary>
        /// SUPPLIER_NAME,供应商名称
        /// </summary>
        public const string Comment_SUPPLIER_NAME = "供应商名称";
        /// <summary>
        /// RAWMATERIAL_TYPEID,原材料类型内码
        /// </summary>
        public const string Comment_RAWMATERIAL_TYPEID = "原材料类型内码";
        /// <summary>
        /// APPLYDETAIL_DESC,备注说明
        /// </summary>
        public const string Comment_APPLYDETAIL_DESC = "备注说明";
        #endregion
    }
}
