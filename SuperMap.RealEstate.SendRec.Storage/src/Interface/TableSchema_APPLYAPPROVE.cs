/*
 * Holds the database names for the approval-opinion table as compile-time string constants. These
 * are the table name, its sequence and its key column, one constant per column whose value equals
 * its identifier, and a parallel Comment_ constant giving each column's Chinese description. The
 * class has no state or behavior.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_APPLYAPPROVE
    {
		public const string SequenceName ="seq_applyapprove";
		

		public const string TableName         = "T_APPLYAPPROVE";
		public const string Comment_TableName         = "";

		
		/// <summary>
		/// Repeats the literal of APPLYAPPROVE_ID rather than referencing it, so a rename must
		/// change both.
		/// </summary>
		public const string KeyFieldName = "APPLYAPPROVE_ID";

		
		public const string APPLYAPPROVE_ID          = "APPLYAPPROVE_ID";


		
		public const string SENDRECPROINST_ID          = "SENDRECPROINST_ID";


		
		public const string APPLYAPPROVE_TYPE          = "APPLYAPPROVE_TYPE";


		
		public const string APPLYAPPROVE_NAME          = "APPLYAPPROVE_NAME";


		
		public const string APPLYAPPROVE_INFO          = "APPLYAPPROVE_INFO";


		
		public const string APPLYAPPROVE_DATE          = "APPLYAPPROVE_DATE";


		
		public const string STAFF_ID          = "STAFF_ID";


		
		public const string STAFF_NAME          = "STAFF_NAME";


		
		public const string MOBILE_APPROVE          = "MOBILE_APPROVE";

		

		public const string Comment_APPLYAPPROVE_ID          = "审批意见内码";


		public const string Comment_SENDRECPROINST_ID          = "餐饮业务流程内码";


		public const string Comment_APPLYAPPROVE_TYPE          = "意见类型";


		public const string Comment_APPLYAPPROVE_NAME          = "环节名称";


		public const string Comment_APPLYAPPROVE_INFO          = "审批意见";


		public const string Comment_APPLYAPPROVE_DATE          = "审批时间";


		public const string Comment_STAFF_ID          = "审批人内码";


		public const string Comment_STAFF_NAME          = "审批人员";


		/// <summary>
		/// The description documents the column's flag values: 0 means no, 1 means yes.
		/// </summary>
		public const string Comment_MOBILE_APPROVE          = "移动端审批（0：否；1：是）";

	

   }
}
