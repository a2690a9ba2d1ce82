/*
 * Names the restaurant operating statistics table, its sequence, key and columns, with a label for
 * each. A row is identified by province, service area and shop, together with a statistical year
 * and month held in separate columns. It holds sales revenue, operating cost, selling, management
 * and financial expenses, taxes and others, total expenditure, net profit, and gross and net
 * margins. Staff, operation date and remark columns follow. All members are const and compiled
 * into callers.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_RESTAURANTREVENUE
    {
        
        public const string SequenceName = "seq_restaurantrevenue";
        
        public const string TableName = "T_RESTAURANTREVENUE";
        
        public const string Comment_TableName = "餐厅经营数据统计";
        
        /// <summary>
        /// Same text as RESTAURANTREVENUE_ID below.
        /// </summary>
        public const string KeyFieldName = "RESTAURANTREVENUE_ID";
        
        public const string RESTAURANTREVENUE_ID = "RESTAURANTREVENUE_ID";
        
        public const string PROVINCE_CODE = "PROVINCE_CODE";
        
        public const string SERVERPART_ID = "SERVERPART_ID";
        
        public const string SERVERPART_NAME = "SERVERPART_NAME";
        
        public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID";
        
        public const string SHOPSHORTNAME = "SHOPSHORTNAME";
        
        /// <summary>
        /// Year and month are separate columns, labelled as the statistical year and the
        /// statistical month.
        /// </summary>
        public const string STATISTICALYEAR = "STATISTICALYEAR";
        
        public const string STATISTICALMONTH = "STATISTICALMONTH";
        
        /// <summary>
        /// Labelled as sales revenue; the next five columns are labelled as operating cost, selling
        /// expenses, management expenses, financial expenses, and taxes and others.
        /// </summary>
        public const string SALESREVENUE = "SALESREVENUE";
        
        public const string OPERATINGCOST = "OPERATINGCOST";
        
        public const string SELLINGEXPENSES = "SELLINGEXPENSES";
        
        public const string MANAGEMENTCOSTS = "MANAGEMENTCOSTS";
        
        public const string FINANCIALEXPENSES = "FINANCIALEXPENSES";
        
        public const string OTHERCOSTS = "OTHERCOSTS";
        
        /// <summary>
        /// Labelled as total expenditure; NETPROFIT is labelled as net profit.
        /// </summary>
        public const string OUTPRICETOTAL = "OUTPRICETOTAL";
        
        public const string NETPROFIT = "NETPROFIT";
        
        /// <summary>
        /// The column name is spelled GROSSINTERESTATE and is labelled as gross margin, beside
        /// NETINTERESTRATE, labelled as net margin; queries must use the strings exactly as
        /// written.
        /// </summary>
        public const string GROSSINTERESTATE = "GROSSINTERESTATE";
        
        public const string NETINTERESTRATE = "NETINTERESTRATE";
        
        public const string STAFF_ID = "STAFF_ID";
        
        public const string STAFF_NAME = "STAFF_NAME";
        
        public const string OPERATE_DATE = "OPERATE_DATE";
        
        public const string RESTAURANTREVENUE_DESC = "RESTAURANTREVENUE_DESC";
        
        public const string Comment_RESTAURANTREVENUE_ID = "内码";
        
        /// <summary>
        /// The label repeats the column name.
        /// </summary>
        public const string Comment_PROVINCE_CODE = "PROVINCE_CODE";
        
        /// <summary>
        /// Labelled as the service area code, while other schemas label SERVERPART_ID as the
        /// service area id.
        /// </summary>
        public const string Comment_SERVERPART_ID = "服务区编码";
        
        public const string Comment_SERVERPART_NAME = "服务区名";
        
        public const string Comment_SERVERPARTSHOP_ID = "门店内码";
        
        public const string Comment_SHOPSHORTNAME = "门店简称";
        
        public const string Comment_STATISTICALYEAR = "统计年份";
        
        public const string Comment_STATISTICALMONTH = "统计月份";
        
        public const string Comment_SALESREVENUE = "销售收入";
        
        public const string Comment_OPERATINGCOST = "营业成本";
        
        public const string Comment_SELLINGEXPENSES = "销售费用";
        
        public const string Comment_MANAGEMENTCOSTS = "管理费用";
        
        public const string Comment_FINANCIALEXPENSES = "财务费用";
        
        public const string Comment_OTHERCOSTS = "税金及其他";
        
        public const string Comment_OUTPRICETOTAL = "支出合计";
        
        public const string Comment_NETPROFIT = "净利润";
        
        public const string Comment_GROSSINTERESTATE = "毛利率";
        
        public const string Comment_NETINTERESTRATE = "净利率";
        
        public const string Comment_STAFF_ID = "操作人内码";
        
        public const string Comment_STAFF_NAME = "操作人";
        
        public const string Comment_OPERATE_DATE = "操作时间";
        
        public const string Comment_RESTAURANTREVENUE_DESC = "备注";
    }
}
