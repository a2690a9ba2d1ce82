/*
 * Holds, as compile-time string constants, the database names for three tables: each class gives a
 * table name, a key column, a sequence name, one constant per column and a Comment_ twin per
 * column that mostly holds a Chinese description. Every member is const, so it belongs to the type
 * and is read through the class name, and an instance carries no data. C# copies const values into
 * each assembly that reads them at compile time, so a changed value reaches other assemblies only
 * after they are rebuilt. The three classes share no state and need no call order.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// Names for the stock-check detail table. Its 38 column constants line up one-to-one with the
	/// properties of ICHECKCOMMODITYDETAIL, leaving out only the _Encrypt property, so a column
	/// added or renamed here should be matched there.
	/// </summary>
	public class TableSchema_CHECKCOMMODITYDETAIL
	{
		/// <summary>
		/// Empty public constructor; since all members are const, constructing this class yields an
		/// object with nothing to read, and callers use TableSchema_CHECKCOMMODITYDETAIL.Name
		/// instead.
		/// </summary>
		public TableSchema_CHECKCOMMODITYDETAIL()
		{}
		/// <summary>
		/// Sequence name paired with the table; it is kept in lower case while TableName is upper
		/// case, so any lookup that compares names exactly must keep that difference.
		/// </summary>
		public const string SequenceName = "seq_checkcommoditydetail";
		public const string TableName = "T_CHECKCOMMODITYDETAIL";
		public const string Comment_TableName = "盘存详细信息";
		/// <summary>
		/// Holds the same text as the CHECKCOMMODITYDETAIL_ID column constant below, so the key
		/// column can be reached either generically through KeyFieldName or by its own name; the
		/// two must change together.
		/// </summary>
		public const string KeyFieldName = "CHECKCOMMODITYDETAIL_ID";
		/// <summary>
		/// Only this class, of the three here, declares t_OWNER and t_NAME.
		/// </summary>
		public const string t_OWNER = "SENDREC_STORAGE";
		/// <summary>
		/// Repeats the TableName value; if the table is renamed, both constants must be updated or
		/// code reading one and code reading the other will disagree.
		/// </summary>
		public const string t_NAME = "T_CHECKCOMMODITYDETAIL";
		/// <summary>
		/// Each column constant's value is spelled exactly like its identifier, so the identifier
		/// and the stored name can be used interchangeably; renaming one without the other breaks
		/// that equality.
		/// </summary>
		public const string CHECKDESC = "CHECKDESC";
		public const string PRECOUNT = "PRECOUNT";
		public const string PREPRICE = "PREPRICE";
		public const string PREAMOUNT = "PREAMOUNT";
		public const string PREAMOUNT_NOTAX = "PREAMOUNT_NOTAX";
		public const string CURCOUNT = "CURCOUNT";
		public const string CURPRICE = "CURPRICE";
		public const string CURAMOUNT = "CURAMOUNT";
		public const string CUROUTCOUNT = "CUROUTCOUNT";
		public const string CUROUTPRICE = "CUROUTPRICE";
		public const string CUROUTAMOUNT = "CUROUTAMOUNT";
		public const string CUROUTAMOUNT_NOTAX = "CUROUTAMOUNT_NOTAX";
		public const string LASTCOUNT = "LASTCOUNT";
		public const string LASTPRICE = "LASTPRICE";
		public const string LASTAMOUNT = "LASTAMOUNT";
		public const string LASTAMOUNT_NOTAX = "LASTAMOUNT_NOTAX";
		public const string COMMODITY_NAME = "COMMODITY_NAME";
		public const string SERVERPART_ID = "SERVERPART_ID";
		public const string CURINCOUNT = "CURINCOUNT";
		public const string CURINPRICE = "CURINPRICE";
		public const string CURINAMOUNT = "CURINAMOUNT";
		public const string CURINAMOUNT_NOTAX = "CURINAMOUNT_NOTAX";
		public const string CURBACKCOUNT = "CURBACKCOUNT";
		public const string CURBACKAMOUNT = "CURBACKAMOUNT";
		public const string CURBACKAMOUNT_NOTAX = "CURBACKAMOUNT_NOTAX";
		public const string LOSSPROFIT_COUNT = "LOSSPROFIT_COUNT";
		public const string LOSSPROFIT_TAXAMOUNT = "LOSSPROFIT_TAXAMOUNT";
		public const string LOSSPROFIT_AMOUNT = "LOSSPROFIT_AMOUNT";
		public const string CHECKCOMMODITYDETAIL_ID = "CHECKCOMMODITYDETAIL_ID";
		public const string CHECKCOMMODITY_ID = "CHECKCOMMODITY_ID";
		public const string SERVERPARTSTOCK_ID = "SERVERPARTSTOCK_ID";
		public const string OVERPLUSCOUNT = "OVERPLUSCOUNT";
		public const string PRECHECKDATE = "PRECHECKDATE";
		public const string CHECKDATE = "CHECKDATE";
		public const string COMMODITY_ID = "COMMODITY_ID";
		public const string COMMODITY_CODE = "COMMODITY_CODE";
		public const string CUROVERPLUSCOUNT = "CUROVERPLUSCOUNT";
		public const string COMMODITY_BARCODE = "COMMODITY_BARCODE";

		/// <summary>
		/// Each Comment_ constant matches the column constant of the same suffix above, 38 columns
		/// and 38 comments, so adding a column means adding both.
		/// </summary>
		public const string Comment_CHECKDESC = "盘存内容说明";
		public const string Comment_PRECOUNT = "盘存上月结存数量";
		public const string Comment_PREPRICE = "盘存上月结存单价";
		public const string Comment_PREAMOUNT = "盘存上月结存金额";
		public const string Comment_PREAMOUNT_NOTAX = "上月结存除税金额";
		public const string Comment_CURCOUNT = "盘存当前数量";
		public const string Comment_CURPRICE = "盘存当前单价";
		public const string Comment_CURAMOUNT = "盘存当前金额";
		public const string Comment_CUROUTCOUNT = "盘存出库出库";
		public const string Comment_CUROUTPRICE = "盘存出库单价";
		public const string Comment_CUROUTAMOUNT = "盘存出库金额";
		public const string Comment_CUROUTAMOUNT_NOTAX = "出库除税金额";
		public const string Comment_LASTCOUNT = "盘存结存";
		public const string Comment_LASTPRICE = "盘存结存单价";
		public const string Comment_LASTAMOUNT = "盘存结存金额";
		public const string Comment_LASTAMOUNT_NOTAX = "结存除税金额";
		public const string Comment_COMMODITY_NAME = "商品名称";
		public const string Comment_SERVERPART_ID = "服务区内码";
		public const string Comment_CURINCOUNT = "盘存入库";
		public const string Comment_CURINPRICE = "盘存入库单价";
		public const string Comment_CURINAMOUNT = "盘存入库金额";
		public const string Comment_CURINAMOUNT_NOTAX = "入库除税金额";
		public const string Comment_CURBACKCOUNT = "退货数量";
		public const string Comment_CURBACKAMOUNT = "退货含税金额";
		public const string Comment_CURBACKAMOUNT_NOTAX = "退货除税金额";
		public const string Comment_LOSSPROFIT_COUNT = "损溢数量";
		public const string Comment_LOSSPROFIT_TAXAMOUNT = "含税金额";
		public const string Comment_LOSSPROFIT_AMOUNT = "除税金额";
		public const string Comment_CHECKCOMMODITYDETAIL_ID = "内码";
		public const string Comment_CHECKCOMMODITY_ID = "盘存内码";
		public const string Comment_SERVERPARTSTOCK_ID = "盘存商品流水";
		public const string Comment_OVERPLUSCOUNT = "盘存商品原库存";
		public const string Comment_PRECHECKDATE = "上次盘存时间";
		public const string Comment_CHECKDATE = "盘存时间";
		public const string Comment_COMMODITY_ID = "盘存商品";
		public const string Comment_COMMODITY_CODE = "盘存商品编码";
		public const string Comment_CUROVERPLUSCOUNT = "盘存现数";
		public const string Comment_COMMODITY_BARCODE = "盘存商品名称";

	}
}

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// Names for the received-commodity table. Its columns overlap IAPPLYCOMMODITY in many names,
	/// but this table also has SERVERPARTSTOCK_ID and STATE, and the interface has fields such as
	/// SUPPLIER_NAME and ORIGIN_COUNT that no column here matches, so the two cannot be assumed
	/// interchangeable.
	/// </summary>
	public class TableSchema_RECCOMMODITY
	{
		/// <summary>
		/// Same as the other schema classes: an empty constructor on a class whose members are all
		/// const.
		/// </summary>
		public TableSchema_RECCOMMODITY()
		{}
		public const string SequenceName = "seq_reccommodity";
		public const string TableName = "T_RECCOMMODITY";
		public const string Comment_TableName = "接受商品";
		/// <summary>
		/// Equals the RECCOMMODITY_ID column constant's value.
		/// </summary>
		public const string KeyFieldName = "RECCOMMODITY_ID";
		/// <summary>
		/// As in the first class, every value here equals its identifier; the 28 columns run from
		/// BACK_COUNT through SUPPLIER_ID.
		/// </summary>
		public const string BACK_COUNT = "BACK_COUNT";
		public const string RECCOMMODITY_ID = "RECCOMMODITY_ID";
		public const string SERVERPARTSTOCK_ID = "SERVERPARTSTOCK_ID";
		public const string COMMODITY_ID = "COMMODITY_ID";
		public const string COMMODITY_NAME = "COMMODITY_NAME";
		public const string COMMODITY_CODE = "COMMODITY_CODE";
		public const string COMMODITY_BARCODE = "COMMODITY_BARCODE";
		public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID";
		public const string SERVERPART_ID = "SERVERPART_ID";
		public const string UNIT = "UNIT";
		public const string UNITCOUNT = "UNITCOUNT";
		public const string PURCHASE_COUNT = "PURCHASE_COUNT";
		public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE";
		public const string PURCHASE_PRICE = "PURCHASE_PRICE";
		public const string TOTAL_COUNT = "TOTAL_COUNT";
		public const string SUPPORT_PRICE = "SUPPORT_PRICE";
		public const string TOTAL_PRICE = "TOTAL_PRICE";
		public const string COMMODITY_RULE = "COMMODITY_RULE";
		public const string COMMODITY_WEIGHT = "COMMODITY_WEIGHT";
		public const string APPLYPROINST_ID = "APPLYPROINST_ID";
		public const string PURCHASEDETAIL_DESC = "PURCHASEDETAIL_DESC";
		public const string COMMODITY_TYPE = "COMMODITY_TYPE";
		public const string STATE = "STATE";
		public const string COMMODITY_UNIT = "COMMODITY_UNIT";
		public const string MATERIALFLOW = "MATERIALFLOW";
		public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
		public const string COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE";
		public const string SUPPLIER_ID = "SUPPLIER_ID";

		/// <summary>
		/// One Comment_ per column, 28 in all, in the same order as the columns above.
		/// </summary>
		public const string Comment_BACK_COUNT = "退货数量";
		public const string Comment_RECCOMMODITY_ID = "进货明细内码";
		public const string Comment_SERVERPARTSTOCK_ID = "库存内码";
		public const string Comment_COMMODITY_ID = "商品内码";
		public const string Comment_COMMODITY_NAME = "商品名称";
		public const string Comment_COMMODITY_CODE = "商品编码";
		public const string Comment_COMMODITY_BARCODE = "商品条码";
		public const string Comment_SERVERPARTSHOP_ID = "门店内码";
		public const string Comment_SERVERPART_ID = "服务区内码";
		public const string Comment_UNIT = "单位";
		public const string Comment_UNITCOUNT = "单位数量";
		public const string Comment_PURCHASE_COUNT = "采购数量";
		public const string Comment_PURCHASE_TAXPRICE = "含税进价";
		public const string Comment_PURCHASE_PRICE = "进价金额";
		/// <summary>
		/// Some Comment_ values, here and for TOTAL_PRICE, STATE, DUTY_PARAGRAPH,
		/// COMMODITY_PURCHASEPRICE and SUPPLIER_ID, just repeat the column name instead of a
		/// description, so code showing these texts to users shows the raw name.
		/// </summary>
		public const string Comment_TOTAL_COUNT = "TOTAL_COUNT";
		public const string Comment_SUPPORT_PRICE = "总价";
		public const string Comment_TOTAL_PRICE = "TOTAL_PRICE";
		public const string Comment_COMMODITY_RULE = "规格";
		public const string Comment_COMMODITY_WEIGHT = "产品净重";
		public const string Comment_APPLYPROINST_ID = "业务内码";
		public const string Comment_PURCHASEDETAIL_DESC = "备注";
		public const string Comment_COMMODITY_TYPE = "商品类型";
		public const string Comment_STATE = "STATE";
		public const string Comment_COMMODITY_UNIT = "商品单位";
		public const string Comment_MATERIALFLOW = "费用流向";
		public const string Comment_DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
		public const string Comment_COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE";
		public const string Comment_SUPPLIER_ID = "SUPPLIER_ID";

	}
}

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// Names for the shop stock table, 31 columns; its key is SERVERPARTSTOCK_ID, the same column
	/// name that the other two tables carry, which lets rows there be matched to a stock row by
	/// that value.
	/// </summary>
	public class TableSchema_SERVERPARTSTOCK
	{
		/// <summary>
		/// Another empty constructor; the class holds only const members.
		/// </summary>
		public TableSchema_SERVERPARTSTOCK()
		{}
		public const string SequenceName = "seq_serverpartstock";
		public const string TableName = "T_SERVERPARTSTOCK";
		public const string Comment_TableName = "门店库存信息";
		/// <summary>
		/// Equals the SERVERPARTSTOCK_ID column constant's value.
		/// </summary>
		public const string KeyFieldName = "SERVERPARTSTOCK_ID";
		public const string UNITCOUNT = "UNITCOUNT";
		public const string DELIVERCOUNT = "DELIVERCOUNT";
		public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE";
		public const string PURCHASE_PRICE = "PURCHASE_PRICE";
		public const string SUPPORT_PRICE = "SUPPORT_PRICE";
		public const string TOTAL_PRICE = "TOTAL_PRICE";
		public const string COMMODITY_RULE = "COMMODITY_RULE";
		public const string COMMODITY_WEIGHT = "COMMODITY_WEIGHT";
		public const string PURCHASE_ID = "PURCHASE_ID";
		public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID";
		public const string SERVERPART_ID = "SERVERPART_ID";
		public const string STOCKCENTER_DESC = "STOCKCENTER_DESC";
		public const string RECEIVECENTER_CODE = "RECEIVECENTER_CODE";
		public const string STOCKCENTER_CODE = "STOCKCENTER_CODE";
		public const string RECEIVE_DATE = "RECEIVE_DATE";
		public const string PURCHASE_CODE = "PURCHASE_CODE";
		public const string OVERPLUSCOUNT = "OVERPLUSCOUNT";
		public const string TOTALCOUNT = "TOTALCOUNT";
		public const string COMMODITY_ID = "COMMODITY_ID";
		public const string COMMODITY_TYPE = "COMMODITY_TYPE";
		/// <summary>
		/// The matching Comment_OPERATE_STATE spells out the values this column takes: 1000 normal,
		/// 1010 being transferred, 1020 being returned, 1090 otherwise frozen, 8000 invalid stock.
		/// </summary>
		public const string OPERATE_STATE = "OPERATE_STATE";
		public const string SERVERPARTSTOCK_ID = "SERVERPARTSTOCK_ID";
		public const string COMMODITY_NAME = "COMMODITY_NAME";
		public const string COMMODITY_CODE = "COMMODITY_CODE";
		public const string COMMODITY_BARCODE = "COMMODITY_BARCODE";
		public const string UNIT = "UNIT";
		public const string DEPARTMENT_ID = "DEPARTMENT_ID";
		public const string DEPARTMENT_NAME = "DEPARTMENT_NAME";
		public const string PROVINCE_CODE = "PROVINCE_CODE";
		public const string MERCHANTS_ID = "MERCHANTS_ID";
		public const string MERCHANTS_NAME = "MERCHANTS_NAME";

		/// <summary>
		/// One Comment_ per column, 31 in all, in the same order as the columns above;
		/// Comment_COMMODITY_ID and Comment_COMMODITY_TYPE repeat the column name.
		/// </summary>
		public const string Comment_UNITCOUNT = "单位数量";
		public const string Comment_DELIVERCOUNT = "派送数量";
		public const string Comment_PURCHASE_TAXPRICE = "含税进价";
		public const string Comment_PURCHASE_PRICE = "进价金额";
		public const string Comment_SUPPORT_PRICE = "推荐卖价";
		public const string Comment_TOTAL_PRICE = "不含税总金额";
		public const string Comment_COMMODITY_RULE = "规格";
		public const string Comment_COMMODITY_WEIGHT = "产品净重";
		public const string Comment_PURCHASE_ID = "采购内码";
		public const string Comment_SERVERPARTSHOP_ID = "采购门店";
		public const string Comment_SERVERPART_ID = "采购服务区";
		public const string Comment_STOCKCENTER_DESC = "备注";
		public const string Comment_RECEIVECENTER_CODE = "接受流水";
		public const string Comment_STOCKCENTER_CODE = "存货流水";
		public const string Comment_RECEIVE_DATE = "接收时间";
		public const string Comment_PURCHASE_CODE = "采购编码";
		public const string Comment_OVERPLUSCOUNT = "剩余数量";
		public const string Comment_TOTALCOUNT = "总数量";
		public const string Comment_COMMODITY_ID = "COMMODITY_ID";
		public const string Comment_COMMODITY_TYPE = "COMMODITY_TYPE";
		/// <summary>
		/// The only Comment_ here that lists a column's values and what each means; a new state
		/// code added to the data needs a matching entry in this text.
		/// </summary>
		public const string Comment_OPERATE_STATE = "操作类型：1000为正常 1010商品正在调拨状态 1020为商品正在退货状态 1090为其他冻结状态 8000无效库存";
		public const string Comment_SERVERPARTSTOCK_ID = "进货明细内码";
		public const string Comment_COMMODITY_NAME = "商品名称";
		public const string Comment_COMMODITY_CODE = "商品条码";
		public const string Comment_COMMODITY_BARCODE = "商品编码";
		public const string Comment_UNIT = "单位";
		public const string Comment_DEPARTMENT_ID = "部门内码";
		public const string Comment_DEPARTMENT_NAME = "部门名称";
		public const string Comment_PROVINCE_CODE = "省份编码";
		public const string Comment_MERCHANTS_ID = "商户内码";
		public const string Comment_MERCHANTS_NAME = "商户名称";

	}
}
