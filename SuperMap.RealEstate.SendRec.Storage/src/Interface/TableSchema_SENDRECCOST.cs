/*
 * Defines constants naming the catering cost accounting table, its sequence and key, every column
 * and a Chinese description per column. Besides service area, shop, stock-check link and
 * settlement month, the columns form three triples of standard, headcount and amount. The triples
 * cover staff meals, reception meals and external reception meals, alongside tax deduction,
 * operator and remark columns.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_SENDRECCOST
    {
		public const string SequenceName ="seq_sendreccost";
		

		public const string TableName         = "T_SENDRECCOST";
		public const string Comment_TableName         = "餐饮成本核算";

		
		/// <summary>
		/// KeyFieldName holds the same literal as SENDRECCOST_ID; the two don't reference each
		/// other.
		/// </summary>
		public const string KeyFieldName = "SENDRECCOST_ID";

		
		public const string SENDRECCOST_ID          = "SENDRECCOST_ID";


		
		public const string SERVERPART_ID          = "SERVERPART_ID";


		
		public const string SERVERPARTSHOP_ID          = "SERVERPARTSHOP_ID";


		
		public const string CHECKRAWMATERIAL_ID          = "CHECKRAWMATERIAL_ID";


		
		/// <summary>
		/// Described as settlement month; the schema gives no format for it.
		/// </summary>
		public const string STATISTICS_MONTH          = "STATISTICS_MONTH";


		
		public const string TAX_DEDUCTION          = "TAX_DEDUCTION";


		
		/// <summary>
		/// Staff meal triple: STAFFMEAL_STANDARD, ATTENDANCE_NUM (described as attendance
		/// headcount) and STAFFMEAL_AMOUNT; the headcount column breaks the STAFFMEAL_ prefix, so
		/// collect the triple by description, not prefix.
		/// </summary>
		public const string STAFFMEAL_STANDARD          = "STAFFMEAL_STANDARD";


		
		public const string ATTENDANCE_NUM          = "ATTENDANCE_NUM";


		
		public const string STAFFMEAL_AMOUNT          = "STAFFMEAL_AMOUNT";


		
		public const string RECEPTIONMEAL_STANDARD          = "RECEPTIONMEAL_STANDARD";


		
		public const string RECEPTION_NUM          = "RECEPTION_NUM";


		
		public const string RECEPTIONMEAL_AMOUNT          = "RECEPTIONMEAL_AMOUNT";


		
		public const string STAFF_ID          = "STAFF_ID";


		
		public const string STAFF_NAME          = "STAFF_NAME";


		
		public const string OPERATE_DATE          = "OPERATE_DATE";


		
		public const string SENDRECCOST_DESC          = "SENDRECCOST_DESC";


		
		/// <summary>
		/// The external reception triple is declared after SENDRECCOST_DESC rather than beside the
		/// reception triple; its descriptions are the last three Comment_ constants.
		/// </summary>
		public const string RECEPTIONOUT_STANDARD          = "RECEPTIONOUT_STANDARD";


		
		public const string RECEPTIONOUT_NUM          = "RECEPTIONOUT_NUM";


		
		public const string RECEPTIONOUT_AMOUNT          = "RECEPTIONOUT_AMOUNT";

		

		public const string Comment_SENDRECCOST_ID          = "内码";


		public const string Comment_SERVERPART_ID          = "服务区内码";


		public const string Comment_SERVERPARTSHOP_ID          = "门店内码";


		public const string Comment_CHECKRAWMATERIAL_ID          = "餐饮盘点表内码";


		public const string Comment_STATISTICS_MONTH          = "结算月份";


		public const string Comment_TAX_DEDUCTION          = "抵扣税金";


		public const string Comment_STAFFMEAL_STANDARD          = "员工餐标准";


		public const string Comment_ATTENDANCE_NUM          = "考勤人数";


		public const string Comment_STAFFMEAL_AMOUNT          = "员工餐费";


		public const string Comment_RECEPTIONMEAL_STANDARD          = "接待餐标准";


		public const string Comment_RECEPTION_NUM          = "接待人数";


		public const string Comment_RECEPTIONMEAL_AMOUNT          = "接待餐费";


		public const string Comment_STAFF_ID          = "操作人内码";


		public const string Comment_STAFF_NAME          = "操作人员";


		public const string Comment_OPERATE_DATE          = "操作时间";


		public const string Comment_SENDRECCOST_DESC          = "备注说明";


		public const string Comment_RECEPTIONOUT_STANDARD          = "外部接待餐标准";


		public const string Comment_RECEPTIONOUT_NUM          = "外部接待人数";


		public const string Comment_RECEPTIONOUT_AMOUNT          = "外部接待餐费";

	

   }
}
