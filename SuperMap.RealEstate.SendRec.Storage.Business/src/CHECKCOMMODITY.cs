/*
 * Reads and deletes stock check header records (t_CHECKCOMMODITY) on top of the base entity, and
 * builds Oracle SQL text for stock check summaries. The read methods run a query through the base
 * class and wrap each DataRow in a new instance that uses this object as its outer business model.
 * Delete clears two detail tables before removing the header. The two summary builders share one
 * filter shape, made from date bounds and ToSqlInList lists. They return SQL text for the caller
 * to run: the per-commodity query still holds {0}, {1} and {2} placeholders, and the per-type
 * query holds {0}.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

using SuperMap.RealEstate.ServiceModel;

using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.References;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.Business;
namespace SuperMap.RealEstate.SendRec.Storage.Business
{
	/// <summary>
	/// 盘点商品
	/// </summary>
	public class CHECKCOMMODITY : SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITY
	{
        /// <summary>
        /// DefaultConstructor
        /// </summary>
        public CHECKCOMMODITY() : base() { }

        /// <summary>
        /// Construct the object with the outside transaction-protocol-enabled business-model
        /// </summary>
        public CHECKCOMMODITY(IBusinessModel outer) : base(outer) { }

        /// <summary>
        /// OrdinaryConstructor
        /// </summary>
        public CHECKCOMMODITY(Transaction transaction) : base(transaction) { }
        
        /// <summary>
        /// Construct the object with the DataRow
        /// </summary>
        public CHECKCOMMODITY(DataRow dataRow) : base(dataRow) { }
        
        /// <summary>
        /// Construct the object with the DataRow and outside transaction-protocol-enabled business-model
        /// </summary>
        public CHECKCOMMODITY(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }

        /// <summary>
        /// Construct the object with the DataRow and outside transaction
        /// </summary>
        public CHECKCOMMODITY(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

        /// <summary>
        /// 根据查询条件查找数据
        /// </summary>
        /// <param name="whereSQLString">查询条件</param>
        /// <param name="Parameters">参数字典，Where(***)的参数需要以"@"字符为标识</param>
        /// <returns>查询到数据</returns>
        public List<CHECKCOMMODITY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // Starts empty, so a condition that matches no rows returns an empty list rather than
            // null.
            List<CHECKCOMMODITY> checkCommoditys = new List<CHECKCOMMODITY>();
            DataTable dataTable = this.FillDataTable(whereSQLString, Parameters);
            // Each row becomes its own instance with this object as the outer business model, so
            // the list holds one entity per returned row, in the table's row order.
            foreach (DataRow row in dataTable.Rows)
            {
                //为了在END-USING时自动释放查询结果集，这里必须采用构建新实例
                using (CHECKCOMMODITY element = new CHECKCOMMODITY(row, this))
                {
                    checkCommoditys.Add(element);
                }
            }
            return checkCommoditys;
        }


        /// <summary>
        /// 把盘点商品记录删除(包含盘点商品明细，盘点商品缓存明细表)
        /// </summary>
        /// <param name="keyValue"></param>
        public override void Delete(ValueType keyValue)
        {
            //先删除盘点明细内容
            CHECKCOMMODITYDETAIL declareDetail = new CHECKCOMMODITYDETAIL(Transaction);
            // Detail rows are removed before the header, so no detail row is left with a deleted
            // CHECKCOMMODITY_ID. The key is appended in its ToString form, so a key of 42 gives
            // WHERE CHECKCOMMODITY_ID = 42. Both statements go through a detail entity created on
            // this object's Transaction.
            declareDetail.ExecuteNonQuery("DELETE FROM " + TableSchema_CHECKCOMMODITYDETAIL.t_OWNER + "." + TableSchema_CHECKCOMMODITYDETAIL.t_NAME + " WHERE CHECKCOMMODITY_ID = " + keyValue);
            // The temp-detail table is cleared with the same key and the same detail entity, still
            // before the base delete below.
            declareDetail.ExecuteNonQuery("DELETE FROM " + TableSchema_TEMPCHECKCOMMODITYDETAIL.t_OWNER + "." + TableSchema_TEMPCHECKCOMMODITYDETAIL.t_NAME + " WHERE CHECKCOMMODITY_ID = " + keyValue);

            //调用父类的的删除方法
            base.Delete(keyValue);

        }


        /// <summary>
        /// 获取前（20）行的内容
        /// </summary>
        /// <param name="PROVINCE_CODE">省份代码</param>
        /// <returns></returns>
        public List<CHECKCOMMODITY> GetTopRecord(String PROVINCE_CODE, String SERVERPART_ID)
        {
            // Fixed at 20 rows with no merchant filter; forwards to the four-argument overload.
            return GetTopRecord(PROVINCE_CODE, SERVERPART_ID, 20, string.Empty);

        }

        /// <summary>
        /// 个性化首页调用 GetTopRecord
        /// </summary>
        /// <param name="PROVINCE_CODE"></param>
        /// <param name="SERVERPART_ID"></param>
        /// <param name="RecordCount"></param>
        /// <returns></returns>
        public List<CHECKCOMMODITY> GetTopRecord(String PROVINCE_CODE, String SERVERPART_ID, int RecordCount = 20)
        {
            // An empty merchant string means the four-argument overload adds no merchant
            // condition.
            return GetTopRecord(PROVINCE_CODE,SERVERPART_ID,RecordCount,string.Empty);
        }


        /// <summary>
        /// 获取前（20）行的内容,符合经销商标识中的记录，这个方法仅限于【选择经销商】相关的查询
        /// </summary>
        /// <param name="PROVINCE_CODE">省份代码</param>
        /// <returns></returns>
        public List<CHECKCOMMODITY> GetTopRecord(String PROVINCE_CODE, String SERVERPART_ID, int RecordCount = 20, string MERCHANTS_ID = "")
        {
            // Returned even when the query fails, so callers get an empty or partly filled list
            // instead of an exception.
            List<CHECKCOMMODITY> list = new List<CHECKCOMMODITY>();
            String ssql = "";
            // Null or empty MERCHANTS_ID adds no condition; a list such as "3,7" becomes AND
            // MERCHANTS_ID IN (3,7).
            if (!string.IsNullOrEmpty(MERCHANTS_ID))
            {
                ssql = ssql + " AND MERCHANTS_ID IN (" + ToSqlInList(MERCHANTS_ID) + ")";
            }
            // Any exception from building or running the query is caught and dropped, and the list
            // built so far is returned.
            try
            {
                // Only rows with CHECK_STATE = 1 for the given service point and province are
                // read; quotes in both values are doubled, and null becomes an empty string. The
                // ORDER BY CHECKDATE desc runs inside the inner query, before Oracle's rownum cut,
                // which is what yields the newest rows: with RecordCount 5, the five latest checks
                // come back.
                String sql = "select * from (select * from t_CHECKCOMMODITY WHERE CHECK_STATE = 1 AND SERVERPART_ID = '" + (SERVERPART_ID ?? "").Replace("'", "''") +
                   "' AND PROVINCE_CODE = '" + (PROVINCE_CODE ?? "").Replace("'", "''") + "'" + ssql + " order by CHECKDATE desc) where rownum <=" + RecordCount.ToString();
                // Runs the raw SQL text directly, unlike FillCollection, which goes through
                // FillDataTable with a condition.
                DataTable dataTable = base.ExecuteDataTable(sql);
                foreach (DataRow row in dataTable.Rows)
                {
                    //为了在END-USING时自动释放查询结果集，这里必须采用构建新实例
                    using (CHECKCOMMODITY element = new CHECKCOMMODITY(row, this))
                    {
                        list.Add(element);
                    }
                }
            }
            catch
            {
            }
            return list;
        }

        /// <summary>
        /// Turns a comma-separated string into the body of a SQL IN list, without the parentheses.
        /// For example, "12, abc, 'x''y'" becomes 12,'abc','x''y', and an empty item, as in "1,,2",
        /// becomes ''. Split is called on the argument, so null must not be passed; each caller
        /// here checks IsNullOrEmpty first.
        /// </summary>
        private static string ToSqlInList(string values)
        {
            List<string> items = new List<string>();
            foreach (string item in values.Split(','))
            {
                // Trimming makes "1, 2" and "1,2" give the same list.
                string value = item.Trim();
                decimal number;
                // Invariant culture keeps "." as the decimal point regardless of server culture.
                // Values like "-3" or "2.5" pass and stay unquoted; "1e5" does not parse under
                // NumberStyles.Number and is quoted instead.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                {
                    items.Add(value);
                    continue;
                }
                // An item already wrapped in single quotes is unwrapped and its doubled quotes are
                // undone, so it is not quoted twice: 'x''y' becomes x'y here and is re-escaped
                // below.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                }
                // Every non-numeric item ends up in single quotes with each inner quote doubled.
                items.Add("'" + value.Replace("'", "''") + "'");
            }
            // Items keep their input order; callers add the surrounding parentheses.
            return string.Join(",", items);
        }

        /// <summary>
        /// 获取最新的盘点商品信息
        /// </summary>
        /// <param name="StartCheckCommodity">盘点日期--开始日期</param>
        /// <param name="EndCheckCommodity">盘点日期--结束日期</param>
        /// <param name="Serverpart_ID">服务点</param>
        /// <returns></returns>
        public string GetDatableSql(string StartCheckCommodity, string EndCheckCommodity, string Serverpart_ID)
        {
            // Empty merchant, department and static-type arguments leave only the date and
            // service-point filters.
            return GetDatableSql(StartCheckCommodity,EndCheckCommodity,Serverpart_ID,string.Empty,string.Empty,string.Empty);
        }


        /// <summary>
        /// 盘点统计--合计信息,这个方法仅限于【合计查询】使用
        /// </summary>
        /// <param name="_MERCHANTS_ID"></param>
        /// <param name="_DEPARTMENT_ID"></param>
        /// <returns></returns>
        public string GetDatableSql(string StartCheckCommodity, string EndCheckCommodity, string Serverpart_ID,string _MERCHANTS_ID,string _DEPARTMENT_ID,string staticType)
        {
            // ssql collects one filter that is pasted into all three UNION ALL branches below, so
            // each branch works on the same set of detail rows.
            string ssql = string.Empty;
            // Dates filter only when both bounds are given; if either is missing, no date
            // condition is added at all. The range excludes the start and includes the end, and
            // each string must match the Oracle mask YYYY/MM/DD HH24:MI:SS.
            if (!string.IsNullOrEmpty(StartCheckCommodity) && !string.IsNullOrEmpty(EndCheckCommodity))
            {
                ssql = ssql + " AND A.CHECKDATE > TO_DATE('" + StartCheckCommodity.Replace("'", "''") + "','YYYY/MM/DD HH24:MI:SS')";
                ssql = ssql + " AND A.CHECKDATE  <= TO_DATE('" + EndCheckCommodity.Replace("'", "''") + "','YYYY/MM/DD HH24:MI:SS')";
            }
            // The department list filters detail alias A, while the service point and merchant
            // lists below filter header alias B.
            if (!string.IsNullOrEmpty(_DEPARTMENT_ID))
            {
                ssql = ssql + " AND A.DEPARTMENT_ID IN (" + ToSqlInList(_DEPARTMENT_ID) + ")";
            }
            if (!string.IsNullOrEmpty(Serverpart_ID))
            {
                // Several service points can be given at once, for example "5,9" becomes
                // B.SERVERPART_ID IN (5,9).
                ssql = ssql + " AND B.SERVERPART_ID IN (" + ToSqlInList(Serverpart_ID) + ")";
            }
            if (!string.IsNullOrEmpty(_MERCHANTS_ID))
            {
                ssql = ssql + " AND B.MERCHANTS_ID IN (" + ToSqlInList(_MERCHANTS_ID) + ")";
            }
            // Three UNION ALL branches read the detail table named by {0}, joined to
            // COOP_MERCHANT.T_COMMODITY for the purchase price (NVL gives 0 when it is null) and
            // to headers with CHECK_STATE = 1. Branch one sums the movement columns per commodity
            // and sets the LAST* and PRE* columns to 0. Branch two takes the newest detail row per
            // commodity and department (ROW_NUMBER by CHECKDATE DESC, COLNUM = 1) for LAST*, and
            // branch three takes the oldest row for PRE*. The outer query drops rows whose listed
            // columns are all zero or NULL, then sums per commodity.
            string sqlstr = @"
                SELECT 
                    A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                    A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,SUM(A.CURINCOUNT) AS CURINCOUNT,
	                A.CURINPRICE,SUM(A.CURINAMOUNT_NOTAX) AS CURINAMOUNT_NOTAX,
                    SUM(A.CURINAMOUNT) AS CURINAMOUNT,SUM(A.CUROUTCOUNT) AS CUROUTCOUNT,
                    A.CUROUTPRICE,SUM(A.CUROUTAMOUNT_NOTAX) AS CUROUTAMOUNT_NOTAX,
	                SUM(A.CUROUTAMOUNT) AS CUROUTAMOUNT,NVL(SUM(A.CURBACKCOUNT),0) AS CURBACKCOUNT,
	                SUM(A.CURBACKAMOUNT_NOTAX) AS CURBACKAMOUNT_NOTAX,NVL(SUM(A.CURBACKAMOUNT),0) AS CURBACKAMOUNT,A.USER_ID,A.GOODSTYPE,
                    SUM(A.LOSSPROFIT_COUNT) AS LOSSPROFIT_COUNT,SUM(A.LOSSPROFIT_TAXAMOUNT) AS LOSSPROFIT_TAXAMOUNT,
                    SUM(A.LOSSPROFIT_AMOUNT) AS LOSSPROFIT_AMOUNT,SUM(A.LASTCOUNT) AS LASTCOUNT, SUM(A.LASTPRICE) AS LASTPRICE,
                    SUM(A.LASTAMOUNT_NOTAX) AS LASTAMOUNT_NOTAX, SUM(A.LASTAMOUNT) AS LASTAMOUNT,SUM(A.PRECOUNT) AS PRECOUNT,
                    SUM(A.PREPRICE) AS PREPRICE, SUM(A.PREAMOUNT) AS PREAMOUNT,SUM(A.PREAMOUNT_NOTAX) AS PREAMOUNT_NOTAX,
                    SUM(A.GIVE_COUNT) AS GIVE_COUNT,SUM(A.GIVE_TAXAMOUNT) AS GIVE_TAXAMOUNT,SUM(A.GIVE_AMOUNT) AS GIVE_AMOUNT,
                    SUM(A.LOSS_COUNT) AS LOSS_COUNT,SUM(A.LOSS_TAXAMOUNT) AS LOSS_TAXAMOUNT,SUM(A.LOSS_AMOUNT) AS LOSS_AMOUNT,
                    SUM(A.CUROUTSALECOUNT) AS CUROUTSALECOUNT,SUM(A.CUROUTSALEAMOUNT_NOTAX) AS CUROUTSALEAMOUNT_NOTAX,
	                SUM(A.CUROUTSALEAMOUNT) AS CUROUTSALEAMOUNT
                FROM 
                       (
                        SELECT A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                            A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                        A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,(SUM(A.CURINCOUNT)) AS CURINCOUNT,
	                        NVL(D.COMMODITY_PURCHASEPRICE,0) AS CURINPRICE,SUM(A.CURINAMOUNT_NOTAX) AS CURINAMOUNT_NOTAX,
                            SUM(A.CURINAMOUNT) AS CURINAMOUNT,(SUM(A.CUROUTCOUNT)) AS CUROUTCOUNT,
                            NVL(D.COMMODITY_PURCHASEPRICE,0) AS CUROUTPRICE,SUM(A.CUROUTAMOUNT_NOTAX) AS CUROUTAMOUNT_NOTAX,
	                        SUM(A.CUROUTAMOUNT) AS CUROUTAMOUNT,(NVL(SUM(A.CURBACKCOUNT),0)) AS CURBACKCOUNT,
	                        SUM(A.CURBACKAMOUNT_NOTAX) AS CURBACKAMOUNT_NOTAX,NVL(SUM(A.CURBACKAMOUNT),0) AS CURBACKAMOUNT,A.USER_ID,A.GOODSTYPE,
                            SUM(A.LOSSPROFIT_COUNT) AS LOSSPROFIT_COUNT,SUM(A.LOSSPROFIT_TAXAMOUNT) AS LOSSPROFIT_TAXAMOUNT,
                            SUM(A.LOSSPROFIT_AMOUNT) AS LOSSPROFIT_AMOUNT,0 AS LASTCOUNT,0 AS LASTPRICE,0 AS LASTAMOUNT_NOTAX,
                            0 AS LASTAMOUNT,0 AS PREPRICE,0 AS PRECOUNT,0 AS PREAMOUNT,0 AS PREAMOUNT_NOTAX, 
                            SUM(A.GIVE_COUNT) AS GIVE_COUNT,SUM(A.GIVE_TAXAMOUNT) AS GIVE_TAXAMOUNT,
                            SUM(A.GIVE_AMOUNT) AS GIVE_AMOUNT, SUM(A.LOSS_COUNT) AS LOSS_COUNT,
                            SUM(A.LOSS_TAXAMOUNT) AS LOSS_TAXAMOUNT,SUM(A.LOSS_AMOUNT) AS LOSS_AMOUNT,

                            SUM(A.CUROUTSALECOUNT) AS CUROUTSALECOUNT,NVL(D.COMMODITY_PURCHASEPRICE,0) AS CUROUTSALEPRICE,
                            SUM(A.CUROUTSALEAMOUNT_NOTAX) AS CUROUTSALEAMOUNT_NOTAX,SUM(A.CUROUTSALEAMOUNT) AS CUROUTSALEAMOUNT
                        FROM
	                        SENDREC_STORAGE.{0} A,COOP_MERCHANT.T_COMMODITY D,SENDREC_STORAGE.T_CHECKCOMMODITY B WHERE
	                        A.COMMODITY_ID = D.COMMODITY_ID AND A.CHECKCOMMODITY_ID = B.CHECKCOMMODITY_ID AND B.CHECK_STATE = 1 " + ssql + @" GROUP BY 
	                        A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,A.AVERAGEPRICE,A.USER_ID,
	                        A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,A.COMMODITYTYPE_CODE,
                            A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,NVL(D.COMMODITY_PURCHASEPRICE,0),A.GOODSTYPE
                    UNION ALL
                        SELECT 
                            A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                            A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                        A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,NULL,CURINPRICE,NULL,
                            NULL,NULL,CUROUTPRICE,NULL,NULL,NULL,NULL,NULL,A.USER_ID,A.GOODSTYPE,NULL,NULL,
                            NULL,LASTCOUNT,LASTPRICE,LASTAMOUNT_NOTAX,LASTAMOUNT,NULL,NULL,NULL,NULL,NULL,NULL,NULL,
                            NULL,NULL,NULL,NULL,NULL,NULL,NULL
                        FROM 
                            (SELECT 
                                A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                                A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                            A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,
	                            NVL(D.COMMODITY_PURCHASEPRICE,0) AS CURINPRICE,A.USER_ID,A.GOODSTYPE,
                                LASTCOUNT,LASTPRICE,LASTAMOUNT_NOTAX,LASTAMOUNT,NVL(D.COMMODITY_PURCHASEPRICE,0) AS CUROUTPRICE,
                                ROW_NUMBER()OVER(PARTITION BY A.COMMODITY_ID,A.DEPARTMENT_ID ORDER BY A.CHECKDATE DESC) AS COLNUM 
                            FROM 
	                            SENDREC_STORAGE.{0} A,COOP_MERCHANT.T_COMMODITY D,SENDREC_STORAGE.T_CHECKCOMMODITY B
                            WHERE 
                               A.COMMODITY_ID = D.COMMODITY_ID AND A.CHECKCOMMODITY_ID = B.CHECKCOMMODITY_ID AND B.CHECK_STATE = 1 " + ssql + @"
                            ) A
                        WHERE COLNUM = 1
                    UNION ALL
                        SELECT 
                            A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                            A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                        A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,NULL,CURINPRICE,NULL,
                            NULL,NULL,CUROUTPRICE,NULL,NULL,NULL,NULL,NULL,A.USER_ID,A.GOODSTYPE,NULL,NULL,
                            NULL,NULL,NULL,NULL,NULL,PREPRICE,PRECOUNT,PREAMOUNT,PREAMOUNT_NOTAX,NULL,NULL,NULL,
                            NULL,NULL,NULL,NULL,NULL,NULL,NULL
                        FROM 
                            (SELECT 
                                A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                                A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                            A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,
	                            NVL(D.COMMODITY_PURCHASEPRICE,0) AS CURINPRICE,A.USER_ID,A.GOODSTYPE,
                                PREPRICE,PRECOUNT,PREAMOUNT,PREAMOUNT_NOTAX,NVL(D.COMMODITY_PURCHASEPRICE,0) AS CUROUTPRICE,
                                ROW_NUMBER()OVER(PARTITION BY A.COMMODITY_ID,A.DEPARTMENT_ID ORDER BY A.CHECKDATE) AS COLNUM 
                            FROM 
	                            SENDREC_STORAGE.{0} A,COOP_MERCHANT.T_COMMODITY D,SENDREC_STORAGE.T_CHECKCOMMODITY B
                            WHERE 
                               A.COMMODITY_ID = D.COMMODITY_ID AND A.CHECKCOMMODITY_ID = B.CHECKCOMMODITY_ID AND B.CHECK_STATE = 1 " + ssql + @"
                            ) A
                        WHERE COLNUM = 1
                        ) A
                    WHERE (PRECOUNT <> 0 OR PREAMOUNT <> 0 OR PREAMOUNT_NOTAX <> 0 OR 
                        CURINCOUNT <> 0 OR CURINAMOUNT <> 0 OR CURINAMOUNT_NOTAX <> 0 OR 
                        CUROUTCOUNT <> 0 OR CUROUTAMOUNT <> 0 OR CUROUTAMOUNT_NOTAX <> 0 OR 
                        CURBACKCOUNT <> 0 OR CURBACKAMOUNT <> 0 OR CURBACKAMOUNT_NOTAX <> 0 OR 
                        LASTCOUNT <> 0 OR LASTAMOUNT <> 0 OR LASTAMOUNT_NOTAX <> 0  OR GIVE_COUNT <> 0 
                        OR GIVE_TAXAMOUNT <> 0 OR GIVE_AMOUNT <> 0 OR LOSS_COUNT <> 0 OR LOSS_TAXAMOUNT <> 0 
                        OR LOSS_AMOUNT <> 0 OR CUROUTSALECOUNT <> 0 OR CUROUTSALEAMOUNT <> 0 
                        OR CUROUTSALEAMOUNT_NOTAX <> 0) {1}
                    GROUP BY
                        A.COMMODITY_NAME,A.COMMODITY_TYPE,A.COMMODITY_UNIT,A.COMMODITY_RULE,
                        A.AVERAGEPRICE,A.SERVERPARTSTOCK_ID,A.COMMODITY_ID,A.COMMODITY_BARCODE,A.COMMODITYTYPE_NAME,
	                    A.COMMODITYTYPE_CODE,A.TYPE_INDEX,A.TYPE_NAME,A.CUSTOMTYPE_ID,A.CURINPRICE,A.CUROUTPRICE,
                        A.USER_ID,A.GOODSTYPE {2}";

            // The text is returned unformatted. {0} must become the detail table or view name, {1}
            // is text placed right after the outer WHERE condition, and {2} follows the final
            // GROUP BY list. UNION ALL matches columns by position and takes names from branch
            // one, so a new column must go in the same position in all three branches, with NULL
            // wherever a branch has no value.
            return sqlstr;
        }
        /// <summary>
        /// 加【服务点】条件
        /// </summary>
        /// <param name="StartCheckCommodity"></param>
        /// <param name="EndCheckCommodity"></param>
        /// <param name="Serverpart_ID"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public string GetTypeDatableSql(string StartCheckCommodity, string EndCheckCommodity, string Serverpart_ID, string Type)
        {
            // Passes empty merchant, department and static-type values, so only the date and
            // service-point filters can apply.
            return GetTypeDatableSql(StartCheckCommodity, EndCheckCommodity, Serverpart_ID, Type, string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// 微企宝系统->盘点商品->最新盘点：物品合计信息(修改封装SQL代码)
        /// </summary>
        /// <param name="StartCheckCommodity">录入开始日期</param>
        /// <param name="EndCheckCommodity">录入结束日期</param>
        /// <param name="Type">名称类别</param>
        /// <param name="_MERCHANTS_ID">经销商ID</param>
        /// <returns>SQL 语句</returns>
        public string GetTypeDatableSql(string StartCheckCommodity, string EndCheckCommodity, string Serverpart_ID,string Type,string _MERCHANTS_ID, string _DEPARTMENT_ID, string staticType)
        {
            // First holds the inner three-branch query, then is replaced by the outer query that
            // wraps it.
            string SQLString = "";
            // Built exactly as in GetDatableSql and pasted into each of the three branches.
            string ssql = string.Empty;
            // Both bounds are required for any date filter; start is exclusive, end inclusive,
            // mask YYYY/MM/DD HH24:MI:SS.
            if (!string.IsNullOrEmpty(StartCheckCommodity) && !string.IsNullOrEmpty(EndCheckCommodity))
            {
                ssql = ssql + " AND A.CHECKDATE > TO_DATE('" + StartCheckCommodity.Replace("'", "''") + "','YYYY/MM/DD HH24:MI:SS')";
                ssql = ssql + " AND A.CHECKDATE  <= TO_DATE('" + EndCheckCommodity.Replace("'", "''") + "','YYYY/MM/DD HH24:MI:SS')";
            }
            // Department filters detail alias A; service point and merchant below filter header
            // alias B.
            if (!string.IsNullOrEmpty(_DEPARTMENT_ID))
            {
                ssql = ssql + " AND A.DEPARTMENT_ID IN (" + ToSqlInList(_DEPARTMENT_ID) + ")";
            }
            if (!string.IsNullOrEmpty(Serverpart_ID))
            {
                ssql = ssql + " AND B.SERVERPART_ID IN (" + ToSqlInList(Serverpart_ID) + ")";
            }
            if (!string.IsNullOrEmpty(_MERCHANTS_ID))
            {
                ssql = ssql + " AND B.MERCHANTS_ID IN (" + ToSqlInList(_MERCHANTS_ID) + ")";
            }

                // Reads V_CHECKCOMMODITYDETAIL joined to headers with CHECK_STATE = 1, with no
                // price join. Branch one sums movement per commodity, user and goods type with
                // PRE* and LAST* at 0; branch two takes the newest row per commodity and
                // department for LAST*; branch three takes the oldest for PRE*. Example: one
                // commodity in one department has an older row (PRECOUNT 10, CURINCOUNT 2) and a
                // newer row (LASTCOUNT 5, CURINCOUNT 1). It yields CURINCOUNT 3, LASTCOUNT 5 and
                // PRECOUNT 10 once summed outside.
                SQLString = @"SELECT DISTINCT A.COMMODITY_TYPE,A.COMMODITYTYPE_CODE,A.COMMODITYTYPE_NAME,A.COMMODITY_ID,
                            0 AS PRECOUNT,0 AS PREAMOUNT,0 AS PREAMOUNT_NOTAX,(SUM(A.CURINCOUNT)) AS CURINCOUNT,
	                        SUM(A.CURINAMOUNT) AS CURINAMOUNT,SUM(A.CURINAMOUNT_NOTAX) AS CURINAMOUNT_NOTAX,
	                        (SUM(A.CUROUTCOUNT)) AS CUROUTCOUNT,SUM(A.CUROUTAMOUNT) AS CUROUTAMOUNT,
                            SUM(A.CUROUTAMOUNT_NOTAX) AS CUROUTAMOUNT_NOTAX,(SUM(A.CURBACKCOUNT)) AS CURBACKCOUNT,
	                        SUM(A.CURBACKAMOUNT) AS CURBACKAMOUNT,SUM(A.CURBACKAMOUNT_NOTAX) AS CURBACKAMOUNT_NOTAX,
                            0 AS LASTCOUNT,0 AS LASTAMOUNT,0 AS LASTAMOUNT_NOTAX,A.USER_ID,A.GOODSTYPE,
                            SUM(A.LOSSPROFIT_COUNT) AS LOSSPROFIT_COUNT,SUM(A.LOSSPROFIT_TAXAMOUNT) AS LOSSPROFIT_TAXAMOUNT,
                            SUM(A.LOSSPROFIT_AMOUNT) AS LOSSPROFIT_AMOUNT,SUM(A.GIVE_COUNT) AS GIVE_COUNT,
                            SUM(A.GIVE_TAXAMOUNT) AS GIVE_TAXAMOUNT,SUM(A.GIVE_AMOUNT) AS GIVE_AMOUNT,
                            SUM(A.LOSS_COUNT) AS LOSS_COUNT,SUM(A.LOSS_TAXAMOUNT) AS LOSS_TAXAMOUNT,
                            SUM(A.LOSS_AMOUNT) AS LOSS_AMOUNT,
                            SUM(A.CUROUTSALECOUNT) AS CUROUTSALECOUNT,SUM(A.CUROUTSALEAMOUNT) AS CUROUTSALEAMOUNT,
                            SUM(A.CUROUTSALEAMOUNT_NOTAX) AS CUROUTSALEAMOUNT_NOTAX
                        FROM
	                        SENDREC_STORAGE.V_CHECKCOMMODITYDETAIL A,SENDREC_STORAGE.T_CHECKCOMMODITY B WHERE
	                        A.CHECKCOMMODITY_ID = B.CHECKCOMMODITY_ID AND B.CHECK_STATE = 1 " + ssql + @"   GROUP BY 
	                        A.COMMODITY_TYPE,A.COMMODITYTYPE_CODE,A.COMMODITYTYPE_NAME,A.COMMODITY_ID,A.USER_ID,A.GOODSTYPE 
                    UNION ALL
                        SELECT 
                            A.COMMODITY_TYPE,A.COMMODITYTYPE_CODE,A.COMMODITYTYPE_NAME,A.COMMODITY_ID,
                            0 AS PRECOUNT,0 AS PREAMOUNT,0 AS PREAMOUNT_NOTAX,NULL,NULL,NULL,NULL,NULL,
                            NULL,NULL,NULL,NULL,LASTCOUNT,LASTAMOUNT,LASTAMOUNT_NOTAX,
                            A.USER_ID,A.GOODSTYPE,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL
                        FROM 
                            (SELECT 
                                A.COMMODITY_TYPE,A.COMMODITYTYPE_CODE,A.COMMODITYTYPE_NAME,A.COMMODITY_ID,
                                A.LASTCOUNT,A.LASTAMOUNT,A.LASTAMOUNT_NOTAX,A.USER_ID,A.GOODSTYPE,
                                ROW_NUMBER()OVER(PARTITION BY A.COMMODITY_ID,A.DEPARTMENT_ID ORDER BY A.CHECKDATE DESC) AS COLNUM 
                            FROM 
                             SENDREC_STORAGE.V_CHECKCOMMODITYDETAIL A,SENDREC_STORAGE.T_CHECKCOMMODITY B
                            WHERE 
                              A.CHECKCOMMODITY_ID = B.CHECKCOMMODITY_ID AND B.CHECK_STATE = 1 " + ssql + @"
                            ) A
                        WHERE COLNUM = 1
                    UNION ALL
                        SELECT 
                            A.COMMODITY_TYPE,A.COMMODITYTYPE_CODE,A.COMMODITYTYPE_NAME,A.COMMODITY_ID,
                            PRECOUNT,PREAMOUNT,PREAMOUNT_NOTAX,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,
                            NULL,NULL,A.USER_ID,A.GOODSTYPE,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL
                        FROM 
                            (SELECT 
                                A.COMMODITY_TYPE,A.COMMODITYTYPE_CODE,A.COMMODITYTYPE_NAME,A.COMMODITY_ID,
                                A.PRECOUNT,A.PREAMOUNT,A.PREAMOUNT_NOTAX,A.USER_ID,A.GOODSTYPE,
                                ROW_NUMBER()OVER(PARTITION BY A.COMMODITY_ID,A.DEPARTMENT_ID ORDER BY A.CHECKDATE) AS COLNUM 
                            FROM 
                             SENDREC_STORAGE.V_CHECKCOMMODITYDETAIL A,SENDREC_STORAGE.T_CHECKCOMMODITY B
                            WHERE 
                              A.CHECKCOMMODITY_ID = B.CHECKCOMMODITY_ID AND B.CHECK_STATE = 1 " + ssql + @"
                            ) A
                        WHERE COLNUM = 1";

            // Wraps the inner query and rolls it up by commodity type, type code, type name and
            // USER_ID, dropping COMMODITY_ID and GOODSTYPE, so each output row totals one type.
            // Inner rows whose listed columns are all zero or NULL are filtered out before
            // grouping. NVL(SUM(...),0) turns a group with only NULLs into 0. {0} follows that
            // WHERE condition for caller-supplied text.
            SQLString = @"SELECT COMMODITY_TYPE,COMMODITYTYPE_CODE,COMMODITYTYPE_NAME,
                        NVL(SUM(PRECOUNT),0) AS PRECOUNT,NVL(SUM(PREAMOUNT),0) AS PREAMOUNT,
                        NVL(SUM(PREAMOUNT_NOTAX),0) AS PREAMOUNT_NOTAX,NVL(SUM(CURINCOUNT),0) AS CURINCOUNT,
                        NVL(SUM(CURINAMOUNT),0) AS CURINAMOUNT,NVL(SUM(CURINAMOUNT_NOTAX),0) AS CURINAMOUNT_NOTAX,
                        NVL(SUM(CUROUTCOUNT),0) AS CUROUTCOUNT,NVL(SUM(CUROUTAMOUNT),0) AS CUROUTAMOUNT,
                        NVL(SUM(CUROUTAMOUNT_NOTAX),0) AS CUROUTAMOUNT_NOTAX,NVL(SUM(CURBACKCOUNT),0) AS CURBACKCOUNT,
                        NVL(SUM(CURBACKAMOUNT),0) AS CURBACKAMOUNT,NVL(SUM(CURBACKAMOUNT_NOTAX),0) AS CURBACKAMOUNT_NOTAX,
                        NVL(SUM(LASTCOUNT),0) AS LASTCOUNT,NVL(SUM(LASTAMOUNT),0) AS LASTAMOUNT,
                        NVL(SUM(LASTAMOUNT_NOTAX),0) AS LASTAMOUNT_NOTAX,USER_ID,NVL(SUM(LOSSPROFIT_COUNT),0) AS LOSSPROFIT_COUNT,
                        NVL(SUM(LOSSPROFIT_TAXAMOUNT),0) AS LOSSPROFIT_TAXAMOUNT,NVL(SUM(LOSSPROFIT_AMOUNT),0) AS LOSSPROFIT_AMOUNT,
                        NVL(SUM(GIVE_COUNT),0) AS GIVE_COUNT,NVL(SUM(GIVE_TAXAMOUNT),0) AS GIVE_TAXAMOUNT,
                        NVL(SUM(GIVE_AMOUNT),0) AS GIVE_AMOUNT,NVL(SUM(LOSS_COUNT),0) AS LOSS_COUNT,
                        NVL(SUM(LOSS_TAXAMOUNT),0) AS LOSS_TAXAMOUNT,NVL(SUM(LOSS_AMOUNT),0) AS LOSS_AMOUNT,
                        NVL(SUM(CUROUTSALECOUNT),0) AS CUROUTSALECOUNT,NVL(SUM(CUROUTSALEAMOUNT),0) AS CUROUTSALEAMOUNT,
                        NVL(SUM(CUROUTSALEAMOUNT_NOTAX),0) AS CUROUTSALEAMOUNT_NOTAX
                    FROM (" + SQLString + @") WHERE (PRECOUNT <> 0 OR PREAMOUNT <> 0 OR PREAMOUNT_NOTAX <> 0 OR 
                        CURINCOUNT <> 0 OR CURINAMOUNT <> 0 OR CURINAMOUNT_NOTAX <> 0 OR 
                        CUROUTCOUNT <> 0 OR CUROUTAMOUNT <> 0 OR CUROUTAMOUNT_NOTAX <> 0 OR 
                        CURBACKCOUNT <> 0 OR CURBACKAMOUNT <> 0 OR CURBACKAMOUNT_NOTAX <> 0 OR 
                        LASTCOUNT <> 0 OR LASTAMOUNT <> 0 OR LASTAMOUNT_NOTAX <> 0 OR GIVE_COUNT <> 0 
                        OR GIVE_TAXAMOUNT <> 0 OR GIVE_AMOUNT <> 0 OR LOSS_COUNT <> 0 OR LOSS_TAXAMOUNT <> 0 
                        OR LOSS_AMOUNT <> 0) {0} 
                    GROUP BY COMMODITY_TYPE,COMMODITYTYPE_CODE,COMMODITYTYPE_NAME,USER_ID";


            // Returned with the {0} placeholder still in place, so the SQL cannot run until the
            // caller replaces it.
            return SQLString;
            
        }
    }
}
