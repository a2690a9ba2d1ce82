

/*
 * Holds the business process table's names as compile-time string constants, and pairs each column
 * with a Comment_ constant of the same name that holds its description. The columns cover the
 * process code, type and state, the applicant, the sending and receiving locations, the supplier,
 * and the totals. Callers use the constants directly, and the empty constructor adds nothing.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Schema constants for the business process record, whose columns include a source and a
    /// target location and shop for transfers.
    /// </summary>
    public class TableSchema_SENDRECPROINST
    {
        public const string SequenceName = "seq_sendrecproinst";
        public const string TableName = "T_SENDRECPROINST";
        public const string Comment_TableName = "业务流程表";
        /// <summary>
        /// KeyFieldName has to stay equal to the SENDRECPROINST_ID column constant.
        /// </summary>
        public const string KeyFieldName = "SENDRECPROINST_ID";

		public const string SENDRECPROINST_ID = "SENDRECPROINST_ID"; 
		public const string SENDRECPROINST_CODE = "SENDRECPROINST_CODE"; 
		public const string SENDRECPROINST_NAME = "SENDRECPROINST_NAME"; 
		public const string SENDRECPROINST_TYPE = "SENDRECPROINST_TYPE"; 
		public const string SERVERPART_ID = "SERVERPART_ID"; 
		public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID"; 
		/// <summary>
		/// The TARGET columns are the receiving service area and shop, while SERVERPART_ID and
		/// SERVERPARTSHOP_ID are the sending side.
		/// </summary>
		public const string TARGETSERVERPART_ID = "TARGETSERVERPART_ID"; 
		/// <summary>
		/// The receiving shop column is named TARGETSHOP_ID, not TARGETSERVERPARTSHOP_ID. Code that
		/// builds the target column name by adding TARGET in front of SERVERPARTSHOP_ID will not
		/// find this column.
		/// </summary>
		public const string TARGETSHOP_ID = "TARGETSHOP_ID"; 
		public const string PASSPORT_ID = "PASSPORT_ID"; 
		public const string PASSPORT_NAME = "PASSPORT_NAME"; 
		public const string SENDRECPROINST_DATE = "SENDRECPROINST_DATE"; 
		/// <summary>
		/// FINISHDATE records when the process was closed, separately from the application date
		/// above.
		/// </summary>
		public const string SENDRECPROINST_FINISHDATE = "SENDRECPROINST_FINISHDATE"; 
		public const string SENDRECPROINST_STATE = "SENDRECPROINST_STATE"; 
		public const string SENDRECPROINST_DESC = "SENDRECPROINST_DESC"; 
		/// <summary>
		/// OPERATE_TOTALCOUNT is described as the quantity operated on, and TOTAL_COUNT simply as
		/// the quantity. They are separate columns.
		/// </summary>
		public const string OPERATE_TOTALCOUNT = "OPERATE_TOTALCOUNT"; 
		public const string TOTAL_COUNT = "TOTAL_COUNT"; 
		/// <summary>
		/// TOTAL_TAXPRICE is described as the purchase amount including tax, and TOTAL_PRICE as the
		/// purchase amount.
		/// </summary>
		public const string TOTAL_TAXPRICE = "TOTAL_TAXPRICE"; 
		public const string TOTAL_PRICE = "TOTAL_PRICE"; 
		public const string SUPPLIER_ID = "SUPPLIER_ID"; 
		public const string SUPPLIER_NAME = "SUPPLIER_NAME"; 
        
		public const string Comment_SENDRECPROINST_ID = "业务流程内码"; 
		public const string Comment_SENDRECPROINST_CODE = "业务编号"; 
		public const string Comment_SENDRECPROINST_NAME = "业务名称"; 
		public const string Comment_SENDRECPROINST_TYPE = "业务类型"; 
		public const string Comment_SERVERPART_ID = "服务区内码"; 
		public const string Comment_SERVERPARTSHOP_ID = "门店内码"; 
		public const string Comment_TARGETSERVERPART_ID = "调入服务区内码"; 
		public const string Comment_TARGETSHOP_ID = "调入门店内码"; 
		public const string Comment_PASSPORT_ID = "申请人内码"; 
		public const string Comment_PASSPORT_NAME = "申请人名称"; 
		public const string Comment_SENDRECPROINST_DATE = "申请日期"; 
		public const string Comment_SENDRECPROINST_FINISHDATE = "办结时间"; 
		public const string Comment_SENDRECPROINST_STATE = "业务状态"; 
		public const string Comment_SENDRECPROINST_DESC = "备注说明"; 
		public const string Comment_OPERATE_TOTALCOUNT = "操作数量"; 
		public const string Comment_TOTAL_COUNT = "数量"; 
		public const string Comment_TOTAL_TAXPRICE = "采购含税金额"; 
		public const string Comment_TOTAL_PRICE = "采购金额"; 
		/// <summary>
		/// This description calls SUPPLIER_ID a supplier identifier, while the other schemas
		/// describe supplier ids as internal ids.
		/// </summary>
		public const string Comment_SUPPLIER_ID = "供应商标识"; 
		public const string Comment_SUPPLIER_NAME = "供应商名称"; 
		
        public TableSchema_SENDRECPROINST()
        {
		}
    }
}
