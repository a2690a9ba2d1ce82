using System;


namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// 入库单价修改记录表 数据库表PRICEHISTORY实体类的目标接口 。
	/// </summary>
	public class TableSchema_PRICEHISTORY
	{
		#region 常量字段

		/// <summary>
		/// The sequence named here is presumably used for new key values; renaming it requires the
		/// same change in the database.
		/// </summary>
		public const string SequenceName = "seq_pricehistory";
		/// <summary>
		/// Table and column names are compile-time constants, so renaming a database object means
		/// changing these and rebuilding every assembly that uses them.
		/// </summary>
		public const string TableName = "T_PRICEHISTORY";//入库单价修改记录表
		public const string Comment_TableName = "入库单价修改记录表";//入库单价修改记录表

		#endregion

		#region 字段名常量集合
		/// <summary>
		/// KeyFieldName must name the same column as PRICEHISTORY_ID; the two constants are kept
		/// side by side and have to change together.
		/// </summary>
		public const string KeyFieldName = "PRICEHISTORY_ID";
		public const string PRICEHISTORY_ID = "PRICEHISTORY_ID";
		public const string APPLYCOMMODITY_ID = "APPLYCOMMODITY_ID";
		public const string PURCHASE_PRICE = "PURCHASE_PRICE";
		public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE";
		public const string NEWPURCHASE_PRICE = "NEWPURCHASE_PRICE";
		public const string NEWPURCHASE_TAXPRICE = "NEWPURCHASE_TAXPRICE";
		public const string OPERATE_DATE = "OPERATE_DATE";
		public const string STAFF_ID = "STAFF_ID";
		public const string STAFF_NAME = "STAFF_NAME";

		#endregion

		#region 注释常量集合
		/// <summary>
		/// These Chinese labels match the summaries on the entity properties; keep both in step
		/// when a column meaning changes.
		/// </summary>
		public const string Comment_PRICEHISTORY_ID = "内码";
		public const string Comment_APPLYCOMMODITY_ID = "业务商品内码";
		public const string Comment_PURCHASE_PRICE = "入库原金额";
		public const string Comment_PURCHASE_TAXPRICE = "入库原含税金额";
		public const string Comment_NEWPURCHASE_PRICE = "现金额";
		public const string Comment_NEWPURCHASE_TAXPRICE = "现含税金额";
		public const string Comment_OPERATE_DATE = "操作时间";
		public const string Comment_STAFF_ID = "操作人内码";
		public const string Comment_STAFF_NAME = "操作人名";

		#endregion

	}

	/// <summary>
	/// 入库单价修改记录表 数据库表PRICEHISTORY实体类的接口 。
	/// </summary>
	public interface IPRICEHISTORY
	{
		/// <summary>
		/// 实体的主键属性 PRICEHISTORY_ID 的 接口。
		/// </summary>
		System.Nullable<int> PRICEHISTORY_ID { get;set; }
		/// <summary>
		/// The interface exposes both forms of the key, so any implementation has to keep the plain
		/// id and its encrypted text consistent.
		/// </summary>
		string PRICEHISTORY_ID_Encrypt { get;set; }
		/// <summary>
		/// 实体的属性 APPLYCOMMODITY_ID 的 接口。
		/// 业务商品内码
		/// </summary>
		System.Nullable<int> APPLYCOMMODITY_ID { get;set; }
		/// <summary>
		/// 实体的属性 PURCHASE_PRICE 的 接口。
		/// 入库原金额
		/// </summary>
		System.Nullable<double> PURCHASE_PRICE { get;set; }
		/// <summary>
		/// 实体的属性 PURCHASE_TAXPRICE 的 接口。
		/// 入库原含税金额
		/// </summary>
		System.Nullable<double> PURCHASE_TAXPRICE { get;set; }
		/// <summary>
		/// 实体的属性 NEWPURCHASE_PRICE 的 接口。
		/// 现金额
		/// </summary>
		System.Nullable<double> NEWPURCHASE_PRICE { get;set; }
		/// <summary>
		/// 实体的属性 NEWPURCHASE_TAXPRICE 的 接口。
		/// 现含税金额
		/// </summary>
		System.Nullable<double> NEWPURCHASE_TAXPRICE { get;set; }
		/// <summary>
		/// 实体的属性 OPERATE_DATE 的 接口。
		/// 操作时间
		/// </summary>
		System.Nullable<DateTime> OPERATE_DATE { get;set; }
		/// <summary>
		/// 实体的属性 STAFF_ID 的 接口。
		/// 操作人内码
		/// </summary>
		System.Nullable<int> STAFF_ID { get;set; }
		/// <summary>
		/// 实体的属性 STAFF_NAME 的 接口。
		/// 操作人名
		/// </summary>
		string STAFF_NAME { get;set; }
	}

	/// <summary>
	/// 入库单价修改记录表 数据库表PRICEHISTORY实体类的接口 。
	/// </summary>
	public interface IModifyPRICEHISTORY
	{
		/// <summary>
		/// 实体的主键属性 PRICEHISTORY_ID 的 是否修改接口。
		/// </summary>
		bool Modify_PRICEHISTORY_ID { get;set; }
		/// <summary>
		/// 实体的属性 APPLYCOMMODITY_ID 的 是否修改接口。
		/// 业务商品内码
		/// </summary>
		bool Modify_APPLYCOMMODITY_ID { get;set; }
		/// <summary>
		/// 实体的属性 PURCHASE_PRICE 的 是否修改接口。
		/// 入库原金额
		/// </summary>
		bool Modify_PURCHASE_PRICE { get;set; }
		/// <summary>
		/// 实体的属性 PURCHASE_TAXPRICE 的 是否修改接口。
		/// 入库原含税金额
		/// </summary>
		bool Modify_PURCHASE_TAXPRICE { get;set; }
		/// <summary>
		/// 实体的属性 NEWPURCHASE_PRICE 的 是否修改接口。
		/// 现金额
		/// </summary>
		bool Modify_NEWPURCHASE_PRICE { get;set; }
		/// <summary>
		/// 实体的属性 NEWPURCHASE_TAXPRICE 的 是否修改接口。
		/// 现含税金额
		/// </summary>
		bool Modify_NEWPURCHASE_TAXPRICE { get;set; }
		/// <summary>
		/// 实体的属性 OPERATE_DATE 的 是否修改接口。
		/// 操作时间
		/// </summary>
		bool Modify_OPERATE_DATE { get;set; }
		/// <summary>
		/// 实体的属性 STAFF_ID 的 是否修改接口。
		/// 操作人内码
		/// </summary>
		bool Modify_STAFF_ID { get;set; }
		/// <summary>
		/// 实体的属性 STAFF_NAME 的 是否修改接口。
		/// 操作人名
		/// </summary>
		bool Modify_STAFF_NAME { get;set; }
	}

}
