namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface IAPPLYCOMMODITY
	{
		#region Public Properties
		/// <summary>
		/// 退货数量
		/// </summary>
		double? BACK_COUNT
		{
			// Properties are nullable so an unset column can be told apart from a zero value.
			set;
			get;
		}
		/// <summary>
		/// 进货明细内码
		/// </summary>
		int? RECCOMMODITY_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 供应商名字
		/// </summary>
		string  SUPPLIER_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 单位数量
		/// </summary>
		short? UNITCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 采购数量
		/// </summary>
		double? PURCHASE_COUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 含税进价
		/// </summary>
		double? PURCHASE_TAXPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 进价金额
		/// </summary>
		double? PURCHASE_PRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 总价
		/// </summary>
		double? SUPPORT_PRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 规格
		/// </summary>
		string  COMMODITY_RULE
		{
			set;
			get;
		}
		/// <summary>
		/// 产品净重
		/// </summary>
		string  COMMODITY_WEIGHT
		{
			set;
			get;
		}
		/// <summary>
		/// 业务内码
		/// </summary>
		int? APPLYPROINST_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 备注
		/// </summary>
		string  PURCHASEDETAIL_DESC
		{
			set;
			get;
		}
		/// <summary>
		/// 原采购数量
		/// </summary>
		double? ORIGIN_COUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 不含税总金额
		/// </summary>
		double? TOTAL_TAXPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 含税总金额
		/// </summary>
		double? TOTAL_PRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 商品类型
		/// </summary>
		int? COMMODITY_TYPE
		{
			set;
			get;
		}
		/// <summary>
		/// 采购品内部单位订购数量
		/// </summary>
		double? TOTAL_COUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 商品单位
		/// </summary>
		string  COMMODITY_UNIT
		{
			set;
			get;
		}
		/// <summary>
		/// 费用流向
		/// </summary>
		int? MATERIALFLOW
		{
			set;
			get;
		}
		/// <summary>
		/// DUTY_PARAGRAPH, COMMODITY_PURCHASEPRICE and SUPPLIER_ID match the same-named columns in
		/// the received-goods schema.
		/// </summary>
		double? DUTY_PARAGRAPH
		{
			set;
			get;
		}
		double? COMMODITY_PURCHASEPRICE
		{
			set;
			get;
		}
		int? SUPPLIER_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 门店内码
		/// </summary>
		int? SERVERPARTSHOP_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 服务区内码
		/// </summary>
		int? SERVERPART_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 单位
		/// </summary>
		short? UNIT
		{
			set;
			get;
		}
		/// <summary>
		/// 进货明细内码
		/// </summary>
		int? APPLYCOMMODITY_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of APPLYCOMMODITY_ID kept next to the numeric key. The two are separate
		/// properties and both have to be set.
		/// </summary>
		string APPLYCOMMODITY_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 商品内码
		/// </summary>
		int? COMMODITY_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 商品名称
		/// </summary>
		string  COMMODITY_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 商品编码
		/// </summary>
		string  COMMODITY_CODE
		{
			set;
			get;
		}
		/// <summary>
		/// 商品条码
		/// </summary>
		string  COMMODITY_BARCODE
		{
			set;
			get;
		}
		#endregion
	}
}
