/*
 * Builds Oracle SQL for storage statistics: a material-flow summary returned as text, in/out
 * totals per commodity, supplier inbound totals, and the latest purchase price of a commodity.
 * Each method turns its string arguments into a WHERE fragment, where an empty string or the
 * literal "1=1" means no filter on that dimension. It then formats the fragment into a fixed query
 * template. GetMaterialFlowStaticSQL only returns the SQL text, while the other methods run their
 * query through an APPLYPROINST bound to the caller's Transaction and return a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using SuperMap.RealEstate.Web;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
using SuperMap.RealEstate.FrameWork;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate.Coop.Merchant.Business;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// Stateless holder of static query helpers with no fields, so calls share nothing but the
    /// Transaction each caller passes in.
    /// </summary>
    public class StaticHelper
    {
        /// <summary>
        ///  物流库存统计Select
        /// </summary>
        /// <param name="StartDate">服务部出库开始时间</param>
        /// <param name="EndDate">服务部出库结束时间</param>
        /// <param name="Serverpart_ID">服务部</param>
        /// <param name="MaterialFlow">物流过程</param>
        public static string GetMaterialFlowStaticSQL(string StartDate, string EndDate, string Serverpart_ID, string MaterialFlow, PassportInfo _PassportInfo, string OrderbySql, Transaction _Transaction)
        {
            string _CmdWhere = String.Empty;
            if (StartDate != "")
            {
                // The start date is parsed with the invariant culture and re-emitted in a fixed
                // format to match the TO_DATE mask; a string DateTime.Parse cannot read throws
                // FormatException, which nothing here catches.
                _CmdWhere += " AND APPLYPROINST_DATE >= TO_DATE('" + DateTime.Parse(StartDate, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "','YYYY-MM-DD HH24:MI:SS') ";
            }
            if (EndDate != "")
            {
                // Oracle date arithmetic makes "+ 1" one day later, and the comparison is strict,
                // so an end date at 00:00:00 covers that whole day up to midnight of the next.
                _CmdWhere += " AND APPLYPROINST_DATE < TO_DATE('" + DateTime.Parse(EndDate, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "','YYYY-MM-DD HH24:MI:SS') + 1 ";
            }
            // "1=1" means no explicit service-area choice; otherwise the list is normalized by
            // ToNumberList and each comma becomes "','", so an output of "11,12" yields IN
            // ('11','12'), matched against PROVINCE_CODE concatenated with SERVERPART_ID.
            if (Serverpart_ID != "1=1")
            {
                _CmdWhere += " AND PROVINCE_CODE || SERVERPART_ID IN ('" + CommonHelper.ToNumberList(Serverpart_ID).Replace(",", "','") + "')";
            }
            else
            {
                // With no explicit choice, the allowed areas come from a lookup keyed by the
                // passport's user ID. Only the first row's comma-separated SERVERPART_ID is used,
                // and an empty table makes Rows[0] throw.
                DataTable _TmpDataTable = CommonHelper.GetByJusticeTableProvinceServer(_PassportInfo.ID.ToString(), _Transaction);
                _CmdWhere += " AND PROVINCE_CODE || SERVERPART_ID IN ('" + _TmpDataTable.Rows[0]["SERVERPART_ID"].ToString().Replace(",", "','") + "')";
            }


            if (MaterialFlow != "1=1")
            {
                string mtf = MaterialFlow;
                // Looks up the MaterialFlow value among the dictionary enum entries of the
                // MATERIALFLOW field, binding the value as a parameter.
                DataTable _FieldEnum = new APPLYPROINST(_Transaction).ExecuteDataTable("SELECT B.* FROM PLATFORM_DICTIONARY.T_FIELDEXPLAIN A,PLATFORM_DICTIONARY.T_FIELDENUM B \r\n                    WHERE A.FIELDEXPLAIN_ID = B.FIELDEXPLAIN_ID AND A.FIELDEXPLAIN_FIELD = 'MATERIALFLOW' AND B.FIELDENUM_VALUE = :FIELDENUM_VALUE",
                    new Dictionary<string, object> { { "FIELDENUM_VALUE", MaterialFlow } });
                if (_FieldEnum.Rows.Count > 0)
                {
                    // When a matching enum exists, GetMaterialFlow may rewrite mtf through ref
                    // from that enum ID. With no match, the caller's value is used unchanged.
                    new APPLYCOMMODITY(_Transaction).GetMaterialFlow(ref mtf, _FieldEnum.Rows[0]["FIELDENUM_ID"].ToString(), "", false);
                }
                _CmdWhere += " AND MATERIALFLOW in(" + CommonHelper.ToNumberList(mtf) + ")";
            }

            // OrderbySql is concatenated into the format string directly after the GROUP BY list,
            // so it needs its own leading space. Any braces in it are read by String.Format as
            // placeholders.
            string _Query = String.Format(@"SELECT 
	                MATERIALFLOW,MATERIALFLOW_NAME,SERVERPART_NAME,SERVERPART_INDEX,SERVERPART_ID,
                    FIELDENUM_VALUE,FIELDENUM_INDEX,SUM(TOTAL_PRICE) as TOTAL_PRICE
                FROM
	                SENDREC_STORAGE.V_MATERIALFLOW
                WHERE
	                1 = 1 {0}
	            GROUP BY 
                    MATERIALFLOW,MATERIALFLOW_NAME,SERVERPART_NAME,SERVERPART_INDEX,SERVERPART_ID,
                    FIELDENUM_VALUE,FIELDENUM_INDEX" + OrderbySql, _CmdWhere);

            return _Query;
        }

        /// <summary>
        /// 统一入出库统计（货品）
        /// </summary>
        /// <param name="StatisticsType">统计方式(0/1)（时间按包括）(时间按不包括)</param>
        public static DataTable GetStatic(string StartDate, string EndDate, string CommodityType, string Province_Code, string Serverpart_ID, Transaction _Transaction, string StatisticsType = "0", string _UserID = "")
        {
            // View A sums inbound rows per commodity and view C sums outbound rows. View B lists
            // each commodity seen in either, joined to V_UNIQUECOMMODITY and filtered by type
            // through {1}. The (+) outer joins keep commodities that moved in only one direction,
            // leaving the other side's totals null.
            string _Query = @"SELECT B.*,A.INCOUNT,A.TOTALTAXINCOME,A.TOTALINCOME,
                    C.OUTCOUNT,C.TOTALTAXOUTCOME,C.TOTALOUTCOME 
                FROM 
                    (
                        SELECT SUM(TOTAL_COUNT) AS INCOUNT,SUM(TOTALPRICE) AS TOTALTAXINCOME,
                            SUM(TOTAL_PRICE) AS TOTALINCOME,COMMODITY_ID 
                        FROM 
               	            (SELECT * FROM SENDREC_STORAGE.V_PROINSTCOMMODITY WHERE 1 = 1 {0}) 
                        GROUP BY COMMODITY_ID 
                    ) A, 
                    ( 
                        SELECT DISTINCT 
                            B.COMMODITY_ID,B.COMMODITY_NAME,B.COMMODITYTYPE_NAME,B.COMMODITYTYPE_CODE 
                        FROM 
               	            (SELECT * FROM SENDREC_STORAGE.V_PROINSTCOMMODITY 
                            WHERE 1 = 1 {0}
                            UNION ALL 
                            SELECT * FROM SENDREC_STORAGE.V_PROINSTCOMMODITYOUT 
                            WHERE 1 = 1 {0}) A,
                            SENDREC_STORAGE.V_UNIQUECOMMODITY B 
                        WHERE A.COMMODITY_ID = B.COMMODITY_ID {1}
                    ) B, 
                    ( 
                        SELECT SUM(TOTAL_COUNT) AS OUTCOUNT,SUM(TOTALPRICE) AS TOTALTAXOUTCOME,
                            SUM(TOTAL_PRICE) AS TOTALOUTCOME,COMMODITY_ID 
                        FROM 
               	            (SELECT * FROM SENDREC_STORAGE.V_PROINSTCOMMODITYOUT WHERE 1 = 1 {0}) 
                        GROUP BY COMMODITY_ID 
                    ) C 
                WHERE 
               	    A.COMMODITY_ID(+) = B.COMMODITY_ID AND C.COMMODITY_ID(+) = B.COMMODITY_ID";

            // Parameters are bound by name, so one dictionary serves all four copies of {0} in the
            // template.
            Dictionary<string, object> _Parameters = new Dictionary<string, object>();
            System.Text.StringBuilder _CmdWhere = new System.Text.StringBuilder();
            if (Province_Code != "")
            {
                _CmdWhere.Append(" AND PROVINCE_CODE = :PROVINCE_CODE");
                _Parameters.Add("PROVINCE_CODE", Province_Code);
            }
            if (Serverpart_ID != "")
            {
                _CmdWhere.Append(" AND SERVERPART_ID = :SERVERPART_ID");
                _Parameters.Add("SERVERPART_ID", Serverpart_ID);
            }
            StringBuilder _CmdWhere3 = new StringBuilder();
            // "1=1" means every commodity type; otherwise GetSubType rewrites type through ref,
            // and the result becomes the ID list that filters only view B.
            if (CommodityType != "1=1")
            {
                string type = CommodityType;
                new USERDEFINEDTYPE(_Transaction).GetSubType(ref type, type, "");
                _CmdWhere3.Append(" AND USERDEFINEDTYPE_ID in(" + CommonHelper.ToNumberList(type) + ")");
            }
            StringBuilder _CmdWhere2 = new StringBuilder();
            if (StartDate != "")
            {
                // StatisticsType "1" makes the start exclusive; any other value keeps it
                // inclusive.
                _CmdWhere2.Append(StatisticsType == "1" ? " AND FINISHDATE > TO_DATE(:STARTDATE,'YYYY-MM-DD HH24:MI:SS') " : " AND FINISHDATE >= TO_DATE(:STARTDATE,'YYYY-MM-DD HH24:MI:SS') ");
                _Parameters.Add("STARTDATE", StartDate);
            }
            if (EndDate != "")
            {
                // StatisticsType "0" includes the whole end day via "+ 1"; any other value uses
                // "<=" on the exact end time. Tracing the cases: "0" gives >= and < end+1, "1"
                // gives > and <=, and a value like "2" gives >= and <=.
                _CmdWhere2.Append(StatisticsType == "0" ? " AND FINISHDATE < TO_DATE(:ENDDATE,'YYYY-MM-DD HH24:MI:SS') + 1 " : " AND FINISHDATE <= TO_DATE(:ENDDATE,'YYYY-MM-DD HH24:MI:SS') ");
                _Parameters.Add("ENDDATE", EndDate);
            }
            try
            {

                // The date fragment is placed before the location fragment inside {0}, and the
                // ORDER BY is appended after formatting, so it sorts the outer result.
                return new APPLYPROINST(_Transaction).ExecuteDataTable(string.Format(_Query, _CmdWhere2.ToString() + _CmdWhere, _CmdWhere3.ToString()) + " ORDER BY B.COMMODITYTYPE_CODE ASC ", _Parameters);
            }
            catch
            {
                // Any failure yields a DataTable with no columns, whereas a query that matches
                // nothing still carries the selected columns.
                return new DataTable();
            }
        }

        /// <summary>
        /// 供应商入出库统计
        /// </summary>
        public static DataTable GetStaticBySupplier(string StartDate, string EndDate, string Supplier_ID, string Province_Code, string Serverpart_ID, Transaction _Transaction)
        {
            string _CmdWhere = string.Empty;
            Dictionary<string, object> _Parameters = new Dictionary<string, object>();
            if (StartDate != "")
            {
                _CmdWhere += " AND A.FINISHDATE >= TO_DATE(:STARTDATE,'YYYY-MM-DD HH24:MI:SS') ";
                _Parameters.Add("STARTDATE", StartDate);
            }
            if (EndDate != "")
            {
                _CmdWhere += " AND A.FINISHDATE < TO_DATE(:ENDDATE,'YYYY-MM-DD HH24:MI:SS') + 1 ";
                _Parameters.Add("ENDDATE", EndDate);
            }
            if (Supplier_ID != "1=1")
            {
                _CmdWhere += " AND B.MERCHANTS_ID = :SUPPLIER_ID";
                _Parameters.Add("SUPPLIER_ID", Supplier_ID);
            }
            // Unlike the other filters, a null province is also treated as no filter.
            if (!String.IsNullOrEmpty(Province_Code))
            {
                _CmdWhere += " AND A.PROVINCE_CODE = :PROVINCE_CODE";
                _Parameters.Add("PROVINCE_CODE", Province_Code);
            }
            if (Serverpart_ID != "")
            {
                _CmdWhere += " AND A.SERVERPART_ID = :SERVERPART_ID";
                _Parameters.Add("SERVERPART_ID", Serverpart_ID);
            }
            // Reads inbound records only. The inner join to merchants drops rows whose SUPPLIER_ID
            // matches no merchant, and results are grouped per merchant and commodity.
            string _Query = @"SELECT B.MERCHANTS_NAME AS SUPPLIER_NAME,A.COMMODITY_NAME,A.COMMODITY_ID,
                    SUM(A.TOTAL_COUNT) as INCOUNT,SUM(A.TOTALPRICE) as inPURCHASE_PRICE,SUM(A.TOTAL_PRICE) as TOTAL_PRICE
                FROM 
	                SENDREC_STORAGE.V_PROINSTCOMMODITY A,COOP_MERCHANT.T_MERCHANTS B 
                WHERE 
	                A.SUPPLIER_ID = B.MERCHANTS_ID {0}
                GROUP BY B.MERCHANTS_ID,A.COMMODITY_ID,A.COMMODITY_NAME,B.MERCHANTS_NAME order by B.MERCHANTS_NAME";
            _Query = String.Format(_Query, _CmdWhere);
            try
            {
                return new APPLYPROINST(_Transaction).ExecuteDataTable(_Query, _Parameters);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// 根据商品id获取最近出入库单据的成本价格
        /// </summary>
        public static DataTable GetLastCommodityPrice(string Commodity_ID, Transaction _Transaction, string Supplier_ID = "0")
        {
            string _CmdWhere = "";
            // Commodity_ID and Supplier_ID are spliced in as bare literals rather than bound
            // parameters, so they must be numeric text. A Supplier_ID of "0" means any supplier.
            _CmdWhere = " AND Commodity_ID=" + Commodity_ID;
            if (Supplier_ID != "0")
            {
                _CmdWhere += " AND A.Supplier_ID=" + Supplier_ID;
            }
            // The inner query sorts matching price rows newest APPLYPROINST_DATE first, limited to
            // fixed type and state codes. The outer ROWNUM = 1 runs after that sort, so it keeps
            // the most recent row.
            string _Query = @"SELECT * FROM (SELECT A.PURCHASE_TAXPRICE,A.PURCHASE_PRICE,A.DUTY_PARAGRAPH 
                FROM SENDREC_STORAGE.T_RECCOMMODITY A,SENDREC_STORAGE.T_APPLYPROINST B 
                WHERE B.APPLYPROINST_TYPE = 2000 AND B.APPLYPROINST_STATE = 9000 AND A.APPLYPROINST_ID = B.APPLYPROINST_ID " + _CmdWhere + " ORDER BY B.APPLYPROINST_DATE DESC) WHERE ROWNUM = 1";

            var _Result = new APPLYPROINST(_Transaction).ExecuteDataTable(_Query);
            // With no match the method returns null rather than an empty table, so callers must
            // check for null. Query errors are not caught here and reach the caller.
            if (_Result.Rows.Count > 0)
            {
                return _Result;
            }
            else return null;
        }

    }
}
