namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
	/// <summary>
	/// Holds the table, sequence, key and column names for T_CHECKDETAIL as literal strings, with a
	/// Comment_ caption paired to each column by name. Each column constant's value equals its own
	/// name. The pairs must stay in step: adding or renaming a column means adding or renaming both
	/// its name constant and its Comment_ constant. KeyFieldName repeats the CHECKDETAIL_ID value
	/// and has to change with it.
	/// </summary>
	public class TableSchema_CHECKDETAIL
	{
		#region Sequence Related
		/// <summary>
		/// Sequence,seq_checkdetail
		/// </summary>
		public const string SequenceName = "seq_checkdetail";
		#endregion

		#region Table Related
		/// <summary>
		/// 对应数据库对象,T_CHECKDETAIL
		/// </summary>
		public const string TableName = "T_CHECKDETAIL";

		 /// <summary>
		/// 表在编辑器中的Title名,"原材料盘点明细表"
		/// </summary>
		public const string Comment_TableName = "原材料盘点明细表";

		/// <summary>
		/// 主键字段,CHECKDETAIL_ID
		/// </summary>
		public const string KeyFieldName = "CHECKDETAIL_ID";
		#endregion

		#region Field Names
		/// <summary>
		/// CHECKDETAIL_ID,盘点明细表内码
		/// </summary>
		public const string CHECKDETAIL_ID = "CHECKDETAIL_ID";
		/// <summary>
		/// CHECKRAWMATERIAL_ID,盘点表内码
		/// </summary>
		public const string CHECKRAWMATERIAL_ID = "CHECKRAWMATERIAL_ID";
		/// <summary>
		/// RAWMATERIAL_ID,原材料内码
		/// </summary>
		public const string RAWMATERIAL_ID = "RAWMATERIAL_ID";
		/// <summary>
		/// OVERPLUSCOUNT,原库存数
		/// </summary>
		public const string OVERPLUSCOUNT = "OVERPLUSCOUNT";
		/// <summary>
		/// CUROVERPLUSCOUNT,实盘数量
		/// </summary>
		public const string CUROVERPLUSCOUNT = "CUROVERPLUSCOUNT";
		/// <summary>
		/// RAWMATERIAL_TOTALCOUNT,盘点导入数量
		/// </summary>
		public const string RAWMATERIAL_TOTALCOUNT = "RAWMATERIAL_TOTALCOUNT";
		/// <summary>
		/// RAWMATERIAL_NAME,原材料名称
		/// </summary>
		public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
		/// <summary>
		/// RAWMATERIAL_BARCODE,原材料条码
		/// </summary>
		public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
		/// <summary>
		/// RAWMATERIAL_TYPEID,原材料类型内码
		/// </summary>
		public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
		/// <summary>
		/// CHECKDETAIL_DESC,备注说明
		/// </summary>
		public const string CHECKDETAIL_DESC = "CHECKDETAIL_DESC";

		/// <summary>
		/// CHECKDETAIL_ID,盘点明细表内码
		/// </summary>
		public const string Comment_CHECKDETAIL_ID = "盘点明细表内码";
		/// <summary>
		/// CHECKRAWMATERIAL_ID,盘点表内码
		/// </summary>
		public const string Comment_CHECKRAWMATERIAL_ID = "盘点表内码";
		/// <summary>
		/// RAWMATERIAL_ID,原材料内码
		/// </summary>
		public const string Comment_RAWMATERIAL_ID = "原材料内码";
		/// <summary>
		/// OVERPLUSCOUNT,原库存数
		/// </summary>
		public const string Comment_OVERPLUSCOUNT = "原库存数";
		/// <summary>
		/// CUROVERPLUSCOUNT,实盘数量
		/// </summary>
		public const string Comment_CUROVERPLUSCOUNT = "实盘数量";
		/// <summary>
		/// RAWMATERIAL_TOTALCOUNT,盘点导入数量
		/// </summary>
		public const string Comment_RAWMATERIAL_TOTALCOUNT = "盘点导入数量";
		/// <summary>
		/// RAWMATERIAL_NAME,原材料名称
		/// </summary>
		public const string Comment_RAWMATERIAL_NAME = "原材料名称";
		/// <summary>
		/// RAWMATERIAL_BARCODE,原材料条码
		/// </summary>
		public const string Comment_RAWMATERIAL_BARCODE = "原材料条码";
		/// <summary>
		/// RAWMATERIAL_TYPEID,原材料类型内码
		/// </summary>
		public const string Comment_RAWMATERIAL_TYPEID = "原材料类型内码";
		/// <summary>
		/// CHECKDETAIL_DESC,备注说明
		/// </summary>
		public const string Comment_CHECKDETAIL_DESC = "备注说明";
		#endregion
	}
}
