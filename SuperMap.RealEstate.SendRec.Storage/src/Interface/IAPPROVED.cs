namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface IAPPROVED
	{
		#region Public Properties
		/// <summary>
		/// 业务标识
		/// </summary>
		string  PROINST_FLAG
		{
			// Unlike IAPPLYPROINST, APPLYPROINST_TYPE here is a string, so values move between the
			// two only through a conversion.
			set;
			get;
		}
		/// <summary>
		/// 业务类型
		/// </summary>
		string  APPLYPROINST_TYPE
		{
			set;
			get;
		}
		/// <summary>
		/// 审批内码
		/// </summary>
		int? APPROVED_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of APPROVED_ID.
		/// </summary>
		string APPROVED_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 审批类型
		/// </summary>
		short? APPROVED_TYPE
		{
			set;
			get;
		}
		/// <summary>
		/// 审批信息
		/// </summary>
		string  APPROVED_INFO
		{
			set;
			get;
		}
		/// <summary>
		/// 审批日期
		/// </summary>
		System.DateTime? APPROVED_DATE
		{
			set;
			get;
		}
		/// <summary>
		/// 审批人名字
		/// </summary>
		string  PASSPORT_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 审批标识
		/// </summary>
		int? PASSPORT_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 审批业务内码
		/// </summary>
		int? APPLYPROINST_ID
		{
			set;
			get;
		}
		#endregion
	}
}
