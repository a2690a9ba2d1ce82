/*
 * Collects string constants for the raw-material conversion table: sequence, table and key names,
 * each column's name, and a Chinese description per column. The columns come in an original set
 * (ORI prefix) and a current set (CUR prefix), described as original and current values of one
 * material. They also include links to inventory-report, stock-check and service-area rows, and
 * the operator, time and state of the record.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RAWMATERIAL_TRANSFER
    {
		public const string SequenceName ="seq_rawmaterial_transfer";
		

		public const string TableName         = "T_RAWMATERIAL_TRANSFER";
		public const string Comment_TableName         = "原材料信息转换表";

		
		/// <summary>
		/// Const values are inlined into calling assemblies at compile time; changing this key name
		/// or any column name needs those assemblies recompiled.
		/// </summary>
		public const string KeyFieldName = "RAWMATERIAL_TRANSFER_ID";

		
		public const string RAWMATERIAL_TRANSFER_ID          = "RAWMATERIAL_TRANSFER_ID";


		
		/// <summary>
		/// Links described as the inventory-report and stock-check keys; CHECKRAWMATERIAL_ID has
		/// the same text as the column in the catering cost table.
		/// </summary>
		public const string INSALES_STATISTIC_ID          = "INSALES_STATISTIC_ID";


		
		public const string CHECKRAWMATERIAL_ID          = "CHECKRAWMATERIAL_ID";


		
		public const string SERVERPART_ID          = "SERVERPART_ID";


		
		/// <summary>
		/// The ORI group has nine columns and the CUR group eight: RAWMATERIAL_ORIRULE has no CUR
		/// counterpart, while ID, type, name, barcode, unit, unit count, count and price appear in
		/// both.
		/// </summary>
		public const string RAWMATERIAL_ORIID          = "RAWMATERIAL_ORIID";


		
		public const string RAWMATERIAL_ORITYPEID          = "RAWMATERIAL_ORITYPEID";


		
		public const string RAWMATERIAL_ORINAME          = "RAWMATERIAL_ORINAME";


		
		public const string RAWMATERIAL_ORIBARCODE          = "RAWMATERIAL_ORIBARCODE";


		
		/// <summary>
		/// Despite the RULE suffix, its description below calls it the purchase unit.
		/// </summary>
		public const string RAWMATERIAL_ORIRULE          = "RAWMATERIAL_ORIRULE";


		
		public const string RAWMATERIAL_ORIUNIT          = "RAWMATERIAL_ORIUNIT";


		
		/// <summary>
		/// UNITCOUNT is described as a converted quantity and COUNT as a balance quantity, in both
		/// groups.
		/// </summary>
		public const string RAWMATERIAL_ORIUNITCOUNT          = "RAWMATERIAL_ORIUNITCOUNT";


		
		public const string RAWMATERIAL_ORICOUNT          = "RAWMATERIAL_ORICOUNT";


		
		public const string RAWMATERIAL_ORIPRICE          = "RAWMATERIAL_ORIPRICE";


		
		public const string RAWMATERIAL_CURID          = "RAWMATERIAL_CURID";


		
		public const string RAWMATERIAL_CURTYPEID          = "RAWMATERIAL_CURTYPEID";


		
		public const string RAWMATERIAL_CURNAME          = "RAWMATERIAL_CURNAME";


		
		public const string RAWMATERIAL_CURBARCODE          = "RAWMATERIAL_CURBARCODE";


		
		public const string RAWMATERIAL_CURUNIT          = "RAWMATERIAL_CURUNIT";


		
		public const string RAWMATERIAL_CURUNITCOUNT          = "RAWMATERIAL_CURUNITCOUNT";


		
		public const string RAWMATERIAL_CURCOUNT          = "RAWMATERIAL_CURCOUNT";


		
		public const string RAWMATERIAL_CURPRICE          = "RAWMATERIAL_CURPRICE";


		
		/// <summary>
		/// Operator id, name and time use the same column names as the attachment and cost tables.
		/// </summary>
		public const string STAFF_ID          = "STAFF_ID";


		
		public const string STAFF_NAME          = "STAFF_NAME";


		
		public const string OPERATE_DATE          = "OPERATE_DATE";


		
		/// <summary>
		/// Described only as data state; no values for it are documented here.
		/// </summary>
		public const string RAWMATERIAL_TRANSFER_STATE          = "RAWMATERIAL_TRANSFER_STATE";

		

		public const string Comment_RAWMATERIAL_TRANSFER_ID          = "表内码";


		public const string Comment_INSALES_STATISTIC_ID          = "进销存报表内码";


		public const string Comment_CHECKRAWMATERIAL_ID          = "盘点内码";


		public const string Comment_SERVERPART_ID          = "服务区内码";


		public const string Comment_RAWMATERIAL_ORIID          = "原材料原内码";


		public const string Comment_RAWMATERIAL_ORITYPEID          = "原类型内码";


		public const string Comment_RAWMATERIAL_ORINAME          = "原名称";


		public const string Comment_RAWMATERIAL_ORIBARCODE          = "原条码";


		public const string Comment_RAWMATERIAL_ORIRULE          = "采购单位";


		public const string Comment_RAWMATERIAL_ORIUNIT          = "原结存单位";


		public const string Comment_RAWMATERIAL_ORIUNITCOUNT          = "原折算数量";


		public const string Comment_RAWMATERIAL_ORICOUNT          = "原结存数量";


		public const string Comment_RAWMATERIAL_ORIPRICE          = "原成本单价";


		public const string Comment_RAWMATERIAL_CURID          = "原材料现内码";


		public const string Comment_RAWMATERIAL_CURTYPEID          = "现类型内码";


		public const string Comment_RAWMATERIAL_CURNAME          = "现名称";


		public const string Comment_RAWMATERIAL_CURBARCODE          = "现条码";


		public const string Comment_RAWMATERIAL_CURUNIT          = "现结存单位";


		public const string Comment_RAWMATERIAL_CURUNITCOUNT          = "现折算数量";


		public const string Comment_RAWMATERIAL_CURCOUNT          = "现结存数量";


		public const string Comment_RAWMATERIAL_CURPRICE          = "现成本单价";


		public const string Comment_STAFF_ID          = "操作人内码";


		public const string Comment_STAFF_NAME          = "操作人员";


		public const string Comment_OPERATE_DATE          = "操作时间";


		public const string Comment_RAWMATERIAL_TRANSFER_STATE          = "数据状态";

	

   }
}
