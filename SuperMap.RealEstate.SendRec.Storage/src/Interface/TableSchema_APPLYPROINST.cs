

/*
 * Holds the application header's table name, sequence name, key name and column names as
 * compile-time string constants. Each column constant is paired by name with a Comment_ constant
 * that carries its Chinese description. Callers read these values directly when they build queries
 * and field lists. Because every member is const, its value is copied into each caller, so a
 * change here only takes effect after those callers are rebuilt.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Schema constants for the application header. Approvals and commodity lines refer to its rows
    /// through APPLYPROINST_ID.
    /// </summary>
    public class TableSchema_APPLYPROINST
    {
        public const string SequenceName = "seq_applyproinst";
        public const string TableName = "T_APPLYPROINST";
        public const string Comment_TableName = "申请";
        /// <summary>
        /// KeyFieldName repeats the APPLYPROINST_ID column constant below, and the approval and
        /// commodity line schemas use the same string for their reference column, so a rename has
        /// to change all of them together.
        /// </summary>
        public const string KeyFieldName = "APPLYPROINST_ID";

		public const string DEPARTMENT_ID = "DEPARTMENT_ID"; 
		public const string DEPARTMENT_NAME = "DEPARTMENT_NAME"; 
		public const string APPLYPROINST_DESC = "APPLYPROINST_DESC"; 
		public const string APPLYPROINST_ID = "APPLYPROINST_ID"; 
		public const string APPLYPROINST_CODE = "APPLYPROINST_CODE"; 
		/// <summary>
		/// APPLYPROINST_DATE is the application date, while FINISHDATE further down records when
		/// handling of the application ended.
		/// </summary>
		public const string APPLYPROINST_DATE = "APPLYPROINST_DATE"; 
		public const string PASSPORT_NAME = "PASSPORT_NAME"; 
		public const string APPLYPROINST_NAME = "APPLYPROINST_NAME"; 
		public const string APPLYCOMMODITY_NAME = "APPLYCOMMODITY_NAME"; 
		public const string APPLYPROINST_TYPE = "APPLYPROINST_TYPE"; 
		/// <summary>
		/// According to its description, state 10 marks supplementary data and 9090 marks
		/// supplementary formal data.
		/// </summary>
		public const string APPLYPROINST_STATE = "APPLYPROINST_STATE"; 
		/// <summary>
		/// The column name is spelled PROISNT, and this exact spelling must be used in SQL.
		/// </summary>
		public const string APPLYPROISNT_FLAG = "APPLYPROISNT_FLAG"; 
		public const string FINISHDATE = "FINISHDATE"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string PASSPORT_ID = "PASSPORT_ID"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string PROVINCE_CODE = "PROVINCE_CODE"; 
		public const string MERCHANTS_ID = "MERCHANTS_ID"; 
		public const string MERCHANTS_NAME = "MERCHANTS_NAME"; 
		/// <summary>
		/// According to their descriptions, the TARGET merchant and department columns name the
		/// side that goods are transferred into, while the MERCHANTS_ and DEPARTMENT_ columns name
		/// the applying side.
		/// </summary>
		public const string TARGETMERCHANTS_ID = "TARGETMERCHANTS_ID"; 
		public const string TARGETMERCHANTS_NAME = "TARGETMERCHANTS_NAME"; 
		public const string TARGETDEPARTMENT_ID = "TARGETDEPARTMENT_ID"; 
		public const string TARGETDEPARTMENT_NAME = "TARGETDEPARTMENT_NAME"; 
        
		public const string Comment_DEPARTMENT_ID = "部门内码"; 
		public const string Comment_DEPARTMENT_NAME = "部门名称"; 
		public const string Comment_APPLYPROINST_DESC = "备注说明"; 
		public const string Comment_APPLYPROINST_ID = "内码"; 
		public const string Comment_APPLYPROINST_CODE = "申请编号"; 
		public const string Comment_APPLYPROINST_DATE = "申请日期"; 
		public const string Comment_PASSPORT_NAME = "申请人"; 
		public const string Comment_APPLYPROINST_NAME = "业务名称"; 
		/// <summary>
		/// This description is the same text as the commodity line table's own table description.
		/// </summary>
		public const string Comment_APPLYCOMMODITY_NAME = "申请商品"; 
		public const string Comment_APPLYPROINST_TYPE = "业务类型"; 
		public const string Comment_APPLYPROINST_STATE = "业务状态  10为补入数据，补入正式数据为9090"; 
		public const string Comment_APPLYPROISNT_FLAG = "办理标记"; 
		public const string Comment_FINISHDATE = "办理结束时间"; 
		/// <summary>
		/// The description calls SERVERPART_ID a department marker.
		/// </summary>
		public const string Comment_SERVERPART_ID = "部门表示"; 
		public const string Comment_PASSPORT_ID = "申请人内码"; 
		public const string Comment_SUPPLIER_ID = "供应商内码"; 
		public const string Comment_PROVINCE_CODE = "省份编码"; 
		public const string Comment_MERCHANTS_ID = "商户内码"; 
		public const string Comment_MERCHANTS_NAME = "商户名称"; 
		public const string Comment_TARGETMERCHANTS_ID = "调入商户内码"; 
		public const string Comment_TARGETMERCHANTS_NAME = "调入商户名称"; 
		public const string Comment_TARGETDEPARTMENT_ID = "调入部门内码"; 
		public const string Comment_TARGETDEPARTMENT_NAME = "调入部门名称"; 
		
        /// <summary>
        /// The constructor is empty, and since every member is const, an instance carries no state
        /// of its own.
        /// </summary>
        public TableSchema_APPLYPROINST()
        {
		}
    }
}
