namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface IAPPLYDETAIL
	{
		#region Public Properties
		/// <summary>
		/// 采购明细内码
		/// </summary>
		int? APPLYDETAIL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of APPLYDETAIL_ID, held apart from the numeric key.
		/// </summary>
		string APPLYDETAIL_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 供货关系内码
		/// </summary>
		int? SENDRECPROINST_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 物品内码
		/// </summary>
		int? RAWMATERIAL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 物品名
		/// </summary>
		string  RAWMATERIAL_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 物品编码
		/// </summary>
		string  RAWMATERIAL_CODE
		{
			set;
			get;
		}
		/// <summary>
		/// 物品批次号
		/// </summary>
		string  RAWMATERIAL_BARCODE
		{
			set;
			get;
		}
		/// <summary>
		/// 操作单位
		/// </summary>
		int? OPERATE_UNIT
		{
			set;
			get;
		}
		/// <summary>
		/// 内部与外部单位的转换数
		/// </summary>
		int? UNIT_COUNT
		{
			// UNIT_COUNT converts between the external and internal units. For example, 2 cases at
			// 12 per case gives 24 internal units.
			set;
			get;
		}
		/// <summary>
		/// 操作数量
		/// </summary>
		double? OPERATE_COUNT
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
		/// 含税单价
		/// </summary>
		double? PURCHASE_TAXPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 单价
		/// </summary>
		double? PURCHASE_PRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 含税总价
		/// </summary>
		double? TOTAL_TAXPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 总价
		/// </summary>
		double? TOTAL_PRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 物品限制最大价
		/// </summary>
		double? RAWMATERIAL_MAXPRICE
		{
			// RAWMATERIAL_MAXPRICE and RAWMATERIAL_MINPRICE are the price limits for the item;
			// this interface does not check them.
			set;
			get;
		}
		/// <summary>
		/// 物品限制最小价
		/// </summary>
		double? RAWMATERIAL_MINPRICE
		{
			set;
			get;
		}
		/// <summary>
		/// 物品税率
		/// </summary>
		double? DUTY_PARAGRAPH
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
		/// 供应商标识
		/// </summary>
		int? SUPPLIER_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 供应商名称
		/// </summary>
		string  SUPPLIER_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 物品类别
		/// </summary>
		int? RAWMATERIAL_TYPEID
		{
			set;
			get;
		}
		/// <summary>
		/// 备注
		/// </summary>
		string  APPLYDETAIL_DESC
		{
			set;
			get;
		}
		#endregion
	}
}
