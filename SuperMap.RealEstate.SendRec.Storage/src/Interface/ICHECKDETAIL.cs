namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface ICHECKDETAIL
	{
		#region Public Properties
		/// <summary>
		/// 盘存明细内码
		/// </summary>
		int? CHECKDETAIL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of CHECKDETAIL_ID; CHECKRAWMATERIAL_ID ties the row to its parent check.
		/// </summary>
		string CHECKDETAIL_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 盘存原料内码
		/// </summary>
		int? CHECKRAWMATERIAL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 原料内码
		/// </summary>
		int? RAWMATERIAL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 原库存
		/// </summary>
		double? OVERPLUSCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 现库存
		/// </summary>
		double? CUROVERPLUSCOUNT
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存差异
		/// </summary>
		double? RAWMATERIAL_TOTALCOUNT
		{
			// Despite its name, this property holds the check difference, as its summary says.
			set;
			get;
		}
		/// <summary>
		/// 原料名称
		/// </summary>
		string  RAWMATERIAL_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 原料条码
		/// </summary>
		string  RAWMATERIAL_BARCODE
		{
			set;
			get;
		}
		/// <summary>
		/// 原料类型
		/// </summary>
		int? RAWMATERIAL_TYPEID
		{
			set;
			get;
		}
		/// <summary>
		/// 备注
		/// </summary>
		string  CHECKDETAIL_DESC
		{
			set;
			get;
		}
		#endregion
	}
}
