namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface ICHECKCOMMODITYDETAIL
	{
		#region Public Properties
		/// <summary>
		/// 盘存内容说明
		/// </summary>
		string  CHECKDESC
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存上月结存数量
		/// </summary>
		double? PRECOUNT
		{
			// The PRE, CUR and LAST groups each hold a count, a price and an amount, with PREPRICE
			// and CURPRICE as unit prices.
			set;
			get;
		}
		/// <summary>
		/// 盘存上月结存单价
		/// </summary>
		double? PREPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存上月结存金额
		/// </summary>
		double? PREAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 上月结存除税金额
		/// </summary>
		double? PREAMOUNT_NOTAX
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存当前数量
		/// </summary>
		double? CURCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存当前单价
		/// </summary>
		double? CURPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存当前金额
		/// </summary>
		double? CURAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存出库出库
		/// </summary>
		double? CUROUTCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存出库单价
		/// </summary>
		double? CUROUTPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存出库金额
		/// </summary>
		double? CUROUTAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 出库除税金额
		/// </summary>
		double? CUROUTAMOUNT_NOTAX
		{
			// Each _NOTAX amount is the tax-excluded form of the amount that shares its name.
			set;
			get;
		}
		/// <summary>
		/// 盘存结存
		/// </summary>
		double? LASTCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存结存单价
		/// </summary>
		double? LASTPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存结存金额
		/// </summary>
		double? LASTAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 结存除税金额
		/// </summary>
		double? LASTAMOUNT_NOTAX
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
		/// 服务区内码
		/// </summary>
		int? SERVERPART_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存入库
		/// </summary>
		double? CURINCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存入库单价
		/// </summary>
		double? CURINPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存入库金额
		/// </summary>
		double? CURINAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 入库除税金额
		/// </summary>
		double? CURINAMOUNT_NOTAX
		{
			set;
			get;
		}
		/// <summary>
		/// 退货数量
		/// </summary>
		double? CURBACKCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 退货含税金额
		/// </summary>
		double? CURBACKAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 退货除税金额
		/// </summary>
		double? CURBACKAMOUNT_NOTAX
		{
			set;
			get;
		}
		/// <summary>
		/// 损溢数量
		/// </summary>
		double? LOSSPROFIT_COUNT
		{
			// LOSSPROFIT_COUNT is the gain or loss found by the check, with its amount split into
			// tax-inclusive and tax-excluded parts.
			set;
			get;
		}
		/// <summary>
		/// 含税金额
		/// </summary>
		double? LOSSPROFIT_TAXAMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 除税金额
		/// </summary>
		double? LOSSPROFIT_AMOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 内码
		/// </summary>
		int? CHECKCOMMODITYDETAIL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of CHECKCOMMODITYDETAIL_ID.
		/// </summary>
		string CHECKCOMMODITYDETAIL_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 盘存内码
		/// </summary>
		int? CHECKCOMMODITY_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存商品流水
		/// </summary>
		int? SERVERPARTSTOCK_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存商品原库存
		/// </summary>
		double? OVERPLUSCOUNT
		{
			// OVERPLUSCOUNT is the stock on record before the check, and CUROVERPLUSCOUNT is the
			// count found now.
			set;
			get;
		}
		/// <summary>
		/// 上次盘存时间
		/// </summary>
		System.DateTime? PRECHECKDATE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存时间
		/// </summary>
		System.DateTime? CHECKDATE
		{
			set;
			get;
		}
		int? COMMODITY_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存商品编码
		/// </summary>
		string  COMMODITY_CODE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存现数
		/// </summary>
		double? CUROVERPLUSCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存商品名称
		/// </summary>
		string  COMMODITY_BARCODE
		{
			set;
			get;
		}
		#endregion
	}
}
