/*
 * Defines the attachment table's database identifiers as string constants. These are the table,
 * sequence and key names, one column-name constant per field whose text matches its identifier,
 * and matching Comment_ constants with Chinese descriptions.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_ATTACHMENT
    {
		public const string SequenceName ="seq_attachment";
		

		public const string TableName         = "T_ATTACHMENT";
		public const string Comment_TableName         = "附件表";

		
		/// <summary>
		/// Being const, these values are copied into any assembly that uses them at compile time,
		/// so changing one needs those callers rebuilt.
		/// </summary>
		public const string KeyFieldName = "ATTACHMENT_ID";

		
		public const string ATTACHMENT_ID          = "ATTACHMENT_ID";


		
		public const string ATTACHMENT_NAME          = "ATTACHMENT_NAME";


		
		public const string ATTACHMENT_URL          = "ATTACHMENT_URL";


		
		public const string ATTACHMENT_PATH          = "ATTACHMENT_PATH";


		
		/// <summary>
		/// Together with TABLE_NAME, described as the data table's primary-key value and name.
		/// </summary>
		public const string TABLE_ID          = "TABLE_ID";


		
		public const string TABLE_NAME          = "TABLE_NAME";


		
		public const string STAFF_ID          = "STAFF_ID";


		
		public const string STAFF_NAME          = "STAFF_NAME";


		
		public const string OPERATE_DATE          = "OPERATE_DATE";

		

		public const string Comment_ATTACHMENT_ID          = "附件内码";


		public const string Comment_ATTACHMENT_NAME          = "附件名称";


		public const string Comment_ATTACHMENT_URL          = "附件地址";


		public const string Comment_ATTACHMENT_PATH          = "附件相对路径";


		public const string Comment_TABLE_ID          = "数据表主键值";


		public const string Comment_TABLE_NAME          = "数据表名称";


		public const string Comment_STAFF_ID          = "操作人内码";


		public const string Comment_STAFF_NAME          = "操作人员";


		public const string Comment_OPERATE_DATE          = "操作时间";

	

   }
}
