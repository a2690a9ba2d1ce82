using System;


namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 供应商零售商品关联关系 数据库表RTSUPPCOMM_RETAIL实体类的目标接口 。
	/// </summary>
	public class TableSchema_RTSUPPCOMM_RETAIL
	{
		#region 常量字段

		/// <summary>
		/// The sequence name is lower case while the table name is upper case; both strings are
		/// used exactly as written.
		/// </summary>
		public const string SequenceName = "seq_rtsuppcomm_retail";
		public const string TableName = "T_RTSUPPCOMM_RETAIL";//供应商零售商品关联关系
		public const string Comment_TableName = "供应商零售商品关联关系";//供应商零售商品关联关系

		#endregion

		#region 字段名常量集合
		/// <summary>
		/// KeyFieldName repeats RTSUPPCOMM_RETAIL_ID; if the primary key column is renamed, both
		/// constants must be updated.
		/// </summary>
		public const string KeyFieldName = "RTSUPPCOMM_RETAIL_ID";
		public const string RTSUPPCOMM_RETAIL_ID = "RTSUPPCOMM_RETAIL_ID";
		public const string COMMODITY_ID = "COMMODITY_ID";
		public const string COMMODITY_CODE = "COMMODITY_CODE";
		public const string COMMODITY_NAME = "COMMODITY_NAME";
		public const string COMMODITY_PRICE = "COMMODITY_PRICE";
		public const string COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE";
		public const string DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
		public const string REG_DATE = "REG_DATE";
		public const string ISVALID = "ISVALID";
		public const string SUPPLIER_ID = "SUPPLIER_ID";
		public const string MERCHANTS_ID = "MERCHANTS_ID";

		#endregion

		#region 注释常量集合
		/// <summary>
		/// Unlike the price history schema, these comment constants hold the column names
		/// themselves rather than descriptive labels, so they cannot serve as display text.
		/// </summary>
		public const string Comment_RTSUPPCOMM_RETAIL_ID = "RTSUPPCOMM_RETAIL_ID";
		public const string Comment_COMMODITY_ID = "COMMODITY_ID";
		public const string Comment_COMMODITY_CODE = "COMMODITY_CODE";
		public const string Comment_COMMODITY_NAME = "COMMODITY_NAME";
		public const string Comment_COMMODITY_PRICE = "COMMODITY_PRICE";
		public const string Comment_COMMODITY_PURCHASEPRICE = "COMMODITY_PURCHASEPRICE";
		public const string Comment_DUTY_PARAGRAPH = "DUTY_PARAGRAPH";
		public const string Comment_REG_DATE = "REG_DATE";
		public const string Comment_ISVALID = "ISVALID";
		public const string Comment_SUPPLIER_ID = "SUPPLIER_ID";
		public const string Comment_MERCHANTS_ID = "MERCHANTS_ID";

		#endregion

	}

	/// <summary>
	/// 供应商零售商品关联关系 数据库表RTSUPPCOMM_RETAIL实体类的接口 。
	/// </summary>
	public interface IRTSUPPCOMM_RETAIL
	{
		/// <summary>
		/// 实体的主键属性 RTSUPPCOMM_RETAIL_ID 的 接口。
		/// </summary>
		System.Nullable<int> RTSUPPCOMM_RETAIL_ID { get;set; }
		/// <summary>
		/// Implementations are expected to derive this token from RTSUPPCOMM_RETAIL_ID and to reset
		/// it whenever that id changes.
		/// </summary>
		string RTSUPPCOMM_RETAIL_ID_Encrypt { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_ID 的 接口。
		/// 商品内码
		/// </summary>
		string COMMODITY_ID { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_CODE 的 接口。
		/// 商品编码
		/// </summary>
		string COMMODITY_CODE { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_NAME 的 接口。
		/// 商品名称
		/// </summary>
		string COMMODITY_NAME { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_PRICE 的 接口。
		/// 商品零售价
		/// </summary>
		System.Nullable<double> COMMODITY_PRICE { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_PURCHASEPRICE 的 接口。
		/// 商品供应价
		/// </summary>
		System.Nullable<double> COMMODITY_PURCHASEPRICE { get;set; }
		/// <summary>
		/// 实体的属性 DUTY_PARAGRAPH 的 接口。
		/// 税段
		/// </summary>
		System.Nullable<double> DUTY_PARAGRAPH { get;set; }
		/// <summary>
		/// 实体的属性 REG_DATE 的 接口。
		/// 注册日期
		/// </summary>
		System.Nullable<DateTime> REG_DATE { get;set; }
		/// <summary>
		/// 实体的属性 ISVALID 的 接口。
		/// 是否有效
		/// </summary>
		System.Nullable<short> ISVALID { get;set; }
		/// <summary>
		/// 实体的属性 SUPPLIER_ID 的 接口。
		/// 供应商内码
		/// </summary>
		System.Nullable<int> SUPPLIER_ID { get;set; }
		/// <summary>
		/// 实体的属性 MERCHANTS_ID 的 接口。
		/// 商户内码
		/// </summary>
		System.Nullable<int> MERCHANTS_ID { get;set; }
	}

	/// <summary>
	/// 供应商零售商品关联关系 数据库表RTSUPPCOMM_RETAIL实体类的接口 。
	/// </summary>
	public interface IModifyRTSUPPCOMM_RETAIL
	{
		/// <summary>
		/// 实体的主键属性 RTSUPPCOMM_RETAIL_ID 的 是否修改接口。
		/// </summary>
		bool Modify_RTSUPPCOMM_RETAIL_ID { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_ID 的 是否修改接口。
		/// 商品内码
		/// </summary>
		bool Modify_COMMODITY_ID { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_CODE 的 是否修改接口。
		/// 商品编码
		/// </summary>
		bool Modify_COMMODITY_CODE { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_NAME 的 是否修改接口。
		/// 商品名称
		/// </summary>
		bool Modify_COMMODITY_NAME { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_PRICE 的 是否修改接口。
		/// 商品零售价
		/// </summary>
		bool Modify_COMMODITY_PRICE { get;set; }
		/// <summary>
		/// 实体的属性 COMMODITY_PURCHASEPRICE 的 是否修改接口。
		/// 商品供应价
		/// </summary>
		bool Modify_COMMODITY_PURCHASEPRICE { get;set; }
		/// <summary>
		/// 实体的属性 DUTY_PARAGRAPH 的 是否修改接口。
		/// 税段
		/// </summary>
		bool Modify_DUTY_PARAGRAPH { get;set; }
		/// <summary>
		/// 实体的属性 REG_DATE 的 是否修改接口。
		/// 注册日期
		/// </summary>
		bool Modify_REG_DATE { get;set; }
		/// <summary>
		/// 实体的属性 ISVALID 的 是否修改接口。
		/// 是否有效
		/// </summary>
		bool Modify_ISVALID { get;set; }
		/// <summary>
		/// 实体的属性 SUPPLIER_ID 的 是否修改接口。
		/// 供应商内码
		/// </summary>
		bool Modify_SUPPLIER_ID { get;set; }
		/// <summary>
		/// 实体的属性 MERCHANTS_ID 的 是否修改接口。
		/// 商户内码
		/// </summary>
		bool Modify_MERCHANTS_ID { get;set; }
	}

}
