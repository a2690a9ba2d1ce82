namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface ICHECKRAWMATERIAL
	{
		#region Public Properties
		/// <summary>
		/// 盘存原料内码
		/// </summary>
		int? CHECKRAWMATERIAL_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of CHECKRAWMATERIAL_ID, the parent of the ICHECKDETAIL rows.
		/// </summary>
		string CHECKRAWMATERIAL_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 服务区标识
		/// </summary>
		int? SERVERPART_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 服务区名称
		/// </summary>
		string  SERVERPART_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 门店标识
		/// </summary>
		int? SERVERPARTSHOP_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 门店名称
		/// </summary>
		string  SHOPNAME
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存类型
		/// </summary>
		int? CHECK_TYPE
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
		/// <summary>
		/// 上次盘存时间
		/// </summary>
		System.DateTime? PRECHECKDATE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存人
		/// </summary>
		string  CHECKPERSON
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存状态
		/// </summary>
		int? CHECK_STATE
		{
			set;
			get;
		}
		/// <summary>
		/// 盘存人
		/// </summary>
		int? PASSPORT_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 备注
		/// </summary>
		string  CHECKRAWMATERIAL_DESC
		{
			set;
			get;
		}
		#endregion
	}
}
