namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface IBACKCOMMODITY
	{
		#region Public Properties
		/// <summary>
		/// 退货商品明细内码
		/// </summary>
		int? BACKCOMMODITY_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of BACKCOMMODITY_ID.
		/// </summary>
		string BACKCOMMODITY_ID_Encrypt
		{
			get;set;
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
		/// 采购退货业务编码
		/// </summary>
		int? BACKAPPLYPROINST_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 门市内码
		/// </summary>
		int? SERVERPART_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 门点内码
		/// </summary>
		int? SERVERPARTSHOP_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 库存内码
		/// </summary>
		int? SERVERPARTSTOCK_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 供应商标识
		/// </summary>
		int? SUPPLIER_ID
		{
			set;
			get;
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
		/// 商品编码
		/// </summary>
		string  COMMODITY_CODE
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
		/// 商品条码
		/// </summary>
		string  COMMODITY_BARCODE
		{
			set;
			get;
		}
		/// <summary>
		/// 商品规格
		/// </summary>
		string  COMMODITY_RULE
		{
			set;
			get;
		}
		/// <summary>
		/// 商品产地
		/// </summary>
		string  COMMODITY_WEIGHT
		{
			set;
			get;
		}
		/// <summary>
		/// 申请商品类型
		/// </summary>
		int? COMMODITY_TYPE
		{
			set;
			get;
		}
		/// <summary>
		/// 规格单位标识
		/// </summary>
		short? UNIT
		{
			set;
			get;
		}
		/// <summary>
		/// 规格单位含量
		/// </summary>
		double? UNITCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 退货数量
		/// </summary>
		double? BACK_COUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 进价【含税】
		/// </summary>
		double? PURCHASE_PRICE
		{
			// PURCHASE_PRICE is the tax-inclusive price and PURCHASE_NOTAXPRICE the price without
			// tax; TOTAL_PRICE and TOTAL_NOTAXPRICE follow the same split.
			set;
			get;
		}
		/// <summary>
		/// 进价
		/// </summary>
		double? PURCHASE_NOTAXPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 总数量
		/// </summary>
		double? TOTAL_COUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 总价【含税】
		/// </summary>
		double? TOTAL_PRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 总价
		/// </summary>
		double? TOTAL_NOTAXPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 备注
		/// </summary>
		string  BACK_DESC
		{
			set;
			get;
		}
		/// <summary>
		/// 状态
		/// </summary>
		short? STATE
		{
			set;
			get;
		}
		double? DUTY_PARAGRAPH
		{
			set;
			get;
		}
		/// <summary>
		/// 商户内码
		/// </summary>
		int? MERCHANTS_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 商户名称
		/// </summary>
		string  MERCHANTS_NAME
		{
			set;
			get;
		}
		#endregion
	}
}
