namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface ICHECKCOMMODITY
	{
		#region Public Properties
		/// <summary>
		/// 服务区名称
		/// </summary>
		string  SERVERPART_NAME
		{
			set;
			get;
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
		/// A string form of CHECKCOMMODITY_ID, the key each stock-check detail row points to.
		/// </summary>
		string CHECKCOMMODITY_ID_Encrypt
		{
			get;set;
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
		/// 盘存日期
		/// </summary>
		System.DateTime? CHECKDATE
		{
			set;
			get;
		}
		/// <summary>
		/// 归属服务区
		/// </summary>
		int? SERVERPART_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 备注
		/// </summary>
		string  CHECKCOMMODITY_DESC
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
		/// 上次盘存时间
		/// </summary>
		System.DateTime? PRECHECKDATE
		{
			set;
			get;
		}
		/// <summary>
		/// 商品类型
		/// </summary>
		int? CHECK_STATE
		{
			// Its summary says commodity type, but the property name points to a check state.
			set;
			get;
		}
		/// <summary>
		/// 盘点类型
		/// </summary>
		int? CHECK_TYPE
		{
			set;
			get;
		}
		#endregion
	}
}
