namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface ICUSTOMTYPE
	{
		#region Public Properties
		/// <summary>
		/// STAFF_ID goes together with STAFF_NAME to record who last changed the type.
		/// </summary>
		int? STAFF_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 员工名称
		/// </summary>
		string  STAFF_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		System.DateTime? OPERATE_DATE
		{
			set;
			get;
		}
		/// <summary>
		/// 类型描述
		/// </summary>
		string  CUSTOMTYPE_DESC
		{
			set;
			get;
		}
		/// <summary>
		/// 类型内码
		/// </summary>
		int? CUSTOMTYPE_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of CUSTOMTYPE_ID.
		/// </summary>
		string CUSTOMTYPE_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 省份编码
		/// </summary>
		int? PROVINCE_CODE
		{
			set;
			get;
		}
		/// <summary>
		/// 类型名称
		/// </summary>
		string  TYPE_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// TYPE_STATE is a short, while CUSTOMTYPE_TYPE and CONTROL_STATE are int.
		/// </summary>
		short? TYPE_STATE
		{
			set;
			get;
		}
		/// <summary>
		/// 类型描述
		/// </summary>
		string  TYPE_DESC
		{
			set;
			get;
		}
		/// <summary>
		/// 备用
		/// </summary>
		System.DateTime? ADDTIME
		{
			set;
			get;
		}
		/// <summary>
		/// 类型父ID
		/// </summary>
		int? TYPE_PID
		{
			// TYPE_PID points to another type's CUSTOMTYPE_ID, which forms a tree; TYPE_INDEX
			// orders siblings.
			set;
			get;
		}
		/// <summary>
		/// 类型序号
		/// </summary>
		int? TYPE_INDEX
		{
			set;
			get;
		}
		/// <summary>
		/// 报备时登陆的用户ID
		/// </summary>
		int? USER_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 管控状态
		/// </summary>
		int? CONTROL_STATE
		{
			set;
			get;
		}
		/// <summary>
		/// 服务取标识
		/// </summary>
		int? SERVERPART_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 类型状态
		/// </summary>
		int? CUSTOMTYPE_TYPE
		{
			set;
			get;
		}
		#endregion
	}
}
