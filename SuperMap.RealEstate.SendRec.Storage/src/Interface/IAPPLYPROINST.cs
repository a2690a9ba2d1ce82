namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 数据实体对象接口。
	/// </summary>
	public interface IAPPLYPROINST
	{
		#region Public Properties
		/// <summary>
		/// 采购部门标识
		/// </summary>
		int? DEPARTMENT_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 采购部门名称
		/// </summary>
		string  DEPARTMENT_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 采购说明
		/// </summary>
		string  APPLYPROINST_DESC
		{
			set;
			get;
		}
		/// <summary>
		/// 采购业务内码
		/// </summary>
		int? APPLYPROINST_ID
		{
			set;
			get;
		}
		/// <summary>
		/// A string form of APPLYPROINST_ID, which the other records use as their link to this one.
		/// </summary>
		string APPLYPROINST_ID_Encrypt
		{
			get;set;
		}
		/// <summary>
		/// 采购编码
		/// </summary>
		string  APPLYPROINST_CODE
		{
			set;
			get;
		}
		/// <summary>
		/// 采购日期
		/// </summary>
		System.DateTime? APPLYPROINST_DATE
		{
			set;
			get;
		}
		/// <summary>
		/// 职工名称
		/// </summary>
		string  PASSPORT_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 进货业务名称
		/// </summary>
		string  APPLYPROINST_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 采购商品
		/// </summary>
		string  APPLYCOMMODITY_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 业务类型
		/// </summary>
		short? APPLYPROINST_TYPE
		{
			set;
			get;
		}
		/// <summary>
		/// 业务状态
		/// </summary>
		short? APPLYPROINST_STATE
		{
			set;
			get;
		}
		/// <summary>
		/// 业务状态
		/// </summary>
		short? APPLYPROISNT_FLAG
		{
			// This name keeps its spelling, so anything bound to it by name has to use the same
			// text.
			set;
			get;
		}
		/// <summary>
		/// 完成日期
		/// </summary>
		System.DateTime? FINISHDATE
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
		/// 职工标识
		/// </summary>
		int? PASSPORT_ID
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
		/// 省份编码
		/// </summary>
		int? PROVINCE_CODE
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
		/// <summary>
		/// 调入商户内码
		/// </summary>
		int? TARGETMERCHANTS_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 调入商户名称
		/// </summary>
		string  TARGETMERCHANTS_NAME
		{
			set;
			get;
		}
		/// <summary>
		/// 调入部门内码
		/// </summary>
		int? TARGETDEPARTMENT_ID
		{
			set;
			get;
		}
		/// <summary>
		/// 调入部门名称
		/// </summary>
		string  TARGETDEPARTMENT_NAME
		{
			set;
			get;
		}
		#endregion
	}
}
