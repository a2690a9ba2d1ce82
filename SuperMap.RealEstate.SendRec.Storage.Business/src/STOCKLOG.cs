/*
 * Keeps the stock ledger table SENDREC_STORAGE.T_STOCKLOG, which holds signed quantity rows for
 * each business document, and reads current stock back out of it. AddStockLog turns a document
 * into ledger rows, either by querying the document's detail lines or from a table the caller
 * supplies. It then compares the inserted totals with the source totals and records the result
 * through BusinessHelper. Stock-check documents (type 6000) instead copy balance and loss/profit
 * rows straight from T_INSALES_STATISTIC. The readers start counting after a shop's latest
 * qualifying stock check, so each check acts as an opening balance, and the service-area readers
 * add up the per-shop readers' results by material. String ID lists given to the readers pass
 * through SafeIdList before they are placed into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using GARNETO.Common;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.HighWay.Storage.Business;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 领用验收记录表
    /// </summary>
    public class STOCKLOG : SuperMap.RealEstate.SendRec.Storage.References.STOCKLOG
    {
        #region 构造函数

        /// <summary>
        /// 默认的构造函数
        /// </summary>
        public STOCKLOG()
            : base()
        {

        }

        /// <summary>
        /// 包含上下文对象的构造函数
        /// </summary>
        /// <param name="outer">上下文对象</param>
        public STOCKLOG(IBusinessModel outer)
            :
            base(outer)
        {
        }

        /// <summary>
        /// 包含业务事务的构造函数。
        /// </summary>
        /// <param name="transaction">业务事务。</param>
        public STOCKLOG(Transaction transaction)
            :
            base(transaction)
        {
        }

        /// <summary>
        /// 包含数据项的构造函数
        /// </summary>
        /// <param name="dataRow">数据项</param>
        public STOCKLOG(DataRow dataRow)
            :
            base(dataRow)
        {
        }

        /// <summary>
        /// 包含数据项和上下文对象的构造函数
        /// </summary>
        /// <param name="dataRow">数据项</param>
        /// <param name="outer">上下文对象</param>
        public STOCKLOG(DataRow dataRow, IBusinessModel outer)
            :
            base(dataRow, outer)
        {
        }

        /// <summary>
        /// 包含数据项和业务事务的构造函数。
        /// </summary>
        /// <param name="dataRow">数据项</param>
        /// <param name="transaction">业务事务。</param>
        public STOCKLOG(DataRow dataRow, Transaction transaction)
            :
            base(dataRow, transaction)
        {
        }

        #endregion
        #region 特殊的数据填充方法

        /// <summary>
        /// 根据条件填充数据集合。
        /// </summary>
        /// <param name="whereSQLString">SQL条件字符串（以WHERE开头）</param>
        /// <param name="Parameters">参数集合（可为空）</param>
        /// <returns>表记录集合。</returns>
        public List<STOCKLOG> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // Builds one STOCKLOG for each row of the filtered table, each bound to this instance
            // as its outer context. When no rows match, the result is an empty list rather than
            // null.
            List<STOCKLOG> listBusinessModel = new List<STOCKLOG>();
            // whereSQLString must include the WHERE keyword itself, and Parameters may be null.
            DataTable dataTable = this.FillDataTable(whereSQLString, Parameters);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each child takes its values from the row and uses this instance as its outer
                // context.
                using (STOCKLOG businessModelChild = new STOCKLOG(dataRow, this))
                {
                    listBusinessModel.Add(businessModelChild);
                }
            }

            // The list keeps the rows in the order the data table returned them.
            return listBusinessModel;
        }

        #endregion

        /// <summary>
        /// 校验ID列表字符串，仅允许以逗号分隔的数字
        /// </summary>
        /// <param name="idList">ID列表</param>
        /// <returns>校验通过的ID列表</returns>
        private static string SafeIdList(string idList)
        {
            // Accepts one or more numbers separated by commas. Each number may be wrapped in
            // single quotes, may be negative and may have a decimal part, and spaces are allowed
            // around commas and at both ends. For example "12, '-3', 4.5" passes, while "12;3" or
            // an empty string throws. Callers check for blank input first, because Regex.IsMatch
            // throws on null.
            if (!Regex.IsMatch(idList, @"^\s*'?-?\d+(\.\d+)?'?(\s*,\s*'?-?\d+(\.\d+)?'?)*\s*$"))
            {
                // Throwing here stops the caller before any SQL text is built or run.
                throw new ArgumentException("Invalid id list.");
            }
            // The input is returned unchanged, so callers paste it into SQL exactly as written.
            return idList;
        }

        /// <summary>
        /// 根据业务类型及业务单据写入记录
        /// </summary>
        /// <param name="objectType">业务类型</param>
        /// <param name="objectId">业务单据</param>
        /// <param name="ServerpartShopId">服务区商铺</param>
        /// <param name="OperateTime">业务发生日期</param>
        /// <param name="dtAmount">量价信息</param>
        public void AddStockLog(int objectType, int objectId, int ServerpartShopId, DateTime OperateTime, DataTable dtAmount = null)
        {
            // Writes the ledger rows for one document. objectType chooses the source query and its
            // signs, objectId is the document key stored as BUSINESS_ID, ServerpartShopId becomes
            // the shop of every non-incoming row, and OperateTime is stamped on each inserted row.
            // count tallies the inserted rows so it can be compared with the source row count
            // later.
            int count = 0;
            // The business log code is 700000 plus the type, so type 2000 gives 702000. Type 6000
            // gives 706000, which is also the code written literally for its balance log below.
            int objectTable = 700000 + objectType;
            // state and checkState both start at 1 and are set to 0 only when the totals
            // cross-check fails.
            int state = 1; //记录初始状态
            int checkState = 1; //概要数据初始校验状态
            // tempCount and tempAmount total every inserted row. The exception is transfers
            // (2000): there they hold only the outgoing negative rows, and targetCount and
            // targetAmount hold the incoming ones.
            double tempCount = 0;
            double tempAmount = 0;
            double targetCount = 0;
            double targetAmount = 0;
            String logDetail = "";
            // These are the table and schema names passed to the business log; type 5000 replaces
            // them with its own pair.
            String[] logTableNames = new String[] { "T_SENDRECPROINST", "SENDREC_STORAGE" };
            // One instance is reused for every query and insert, so all of them run in this
            // object's transaction.
            STOCKLOG businessStockLog = new STOCKLOG(this.Transaction);
            switch (objectType)
            {
                // Type 1000 rows are positive receipts into ServerpartShopId. Unit prices are the
                // line prices divided by UNIT_COUNT and rounded to 6 decimals; for example, a tax
                // price of 24 with UNIT_COUNT 12 gives 2.
                case 1000:
                    logDetail = string.Format(@"
                            SELECT {1} AS SERVERPARTSHOP_ID,
                                A.RAWMATERIAL_ID,A.RAWMATERIAL_NAME,A.RAWMATERIAL_BARCODE,A.RAWMATERIAL_TYPEID,
                                ROUND(A.PURCHASE_TAXPRICE / UNIT_COUNT,6) AS PURCHASE_TAXPRICE,
                                ROUND(A.PURCHASE_PRICE / UNIT_COUNT,6) AS PURCHASE_PRICE,
                                A.TOTAL_COUNT AS OPERATE_COUNT,A.TOTAL_TAXPRICE AS OPERATE_TAXAMOUNT,
                                A.TOTAL_PRICE AS OPERATE_AMOUNT 
                            FROM 
                                SENDREC_STORAGE.T_APPLYDETAIL A 
                            WHERE 
                                A.SENDRECPROINST_ID = {0}", objectId, ServerpartShopId);
                    break;
                // Type 2000 produces two rows for each detail line: a negated row for
                // ServerpartShopId and a positive row for the document's TARGETSHOP_ID. A line
                // with count 3 therefore yields -3 at the source and +3 at the target, so a
                // transfer nets to zero across shops.
                case 2000:
                    logDetail = string.Format(@"
                            SELECT 
                                {1} AS SERVERPARTSHOP_ID,
                                A.RAWMATERIAL_ID,A.RAWMATERIAL_NAME,A.RAWMATERIAL_BARCODE,A.RAWMATERIAL_TYPEID,
                                -A.TOTAL_COUNT AS OPERATE_COUNT,-A.TOTAL_TAXPRICE AS OPERATE_TAXAMOUNT,
                                -A.TOTAL_PRICE AS OPERATE_AMOUNT,A.PURCHASE_TAXPRICE,A.PURCHASE_PRICE 
                            FROM 
                                SENDREC_STORAGE.T_APPLYDETAIL A 
                            WHERE 
                                A.SENDRECPROINST_ID = {0}
                            UNION ALL
                            SELECT 
                                B.TARGETSHOP_ID,
                                A.RAWMATERIAL_ID,A.RAWMATERIAL_NAME,A.RAWMATERIAL_BARCODE,A.RAWMATERIAL_TYPEID,
                                A.TOTAL_COUNT AS OPERATE_COUNT,A.TOTAL_TAXPRICE AS OPERATE_TAXAMOUNT,
                                A.TOTAL_PRICE AS OPERATE_AMOUNT,A.PURCHASE_TAXPRICE,A.PURCHASE_PRICE 
                            FROM 
                                SENDREC_STORAGE.T_APPLYDETAIL A,
                                SENDREC_STORAGE.T_SENDRECPROINST B 
                            WHERE 
                                A.SENDRECPROINST_ID = B.SENDRECPROINST_ID AND A.SENDRECPROINST_ID = {0}", objectId, ServerpartShopId);
                    break;
                // Types 3000 and 4000 share one query: each detail line becomes a negated outflow
                // from ServerpartShopId at the line's own unit prices.
                case 3000:
                case 4000:
                    logDetail = string.Format(@"
                            SELECT {1} AS SERVERPARTSHOP_ID,
                                A.RAWMATERIAL_ID,A.RAWMATERIAL_NAME,A.RAWMATERIAL_BARCODE,A.RAWMATERIAL_TYPEID,
                                -A.TOTAL_COUNT AS OPERATE_COUNT,-A.TOTAL_TAXPRICE AS OPERATE_TAXAMOUNT,
                                -A.TOTAL_PRICE AS OPERATE_AMOUNT,A.PURCHASE_TAXPRICE,A.PURCHASE_PRICE 
                            FROM 
                                SENDREC_STORAGE.T_APPLYDETAIL A 
                            WHERE 
                                A.SENDRECPROINST_ID = {0}", objectId, ServerpartShopId);
                    break;
                // Type 5000 builds no query, so its rows have to arrive in dtAmount. The loop
                // below reads COMMODITY_* columns from them instead of raw-material columns.
                case 5000:
                    logTableNames[0] = "T_ENDACCOUNT";
                    logTableNames[1] = "HIGHWAY_SELLDATA";
                    break;
                // Type 6000 handles a stock check and returns before the row loop and the
                // cross-check. If the check record is not found, nothing is written.
                case 6000:
                    CHECKRAWMATERIAL businessCheckrawmaterial = new CHECKRAWMATERIAL(this.Transaction);
                    // The check is looked up by its encrypted key, which is derived from objectId.
                    businessCheckrawmaterial.CHECKRAWMATERIAL_ID_Encrypt = objectId.ToEncrypt();
                    if (businessCheckrawmaterial.Select())
                    {
                        // Earlier 6000 and 6001 rows for this check and shop are deleted first, so
                        // running the same check again replaces its rows instead of doubling them.
                        businessStockLog.ExecuteNonQuery("DELETE FROM SENDREC_STORAGE.T_STOCKLOG A WHERE BUSINESS_ID = " + businessCheckrawmaterial.KeyID + " AND OPERATE_TYPE IN (6000,6001) AND SERVERPARTSHOP_ID = " + businessCheckrawmaterial.SERVERPARTSHOP_ID);

                        // Copies each statistic row's remaining quantity and amounts into a 6000
                        // balance row, taking its ID from SEQ_STOCKLOG.
                        logDetail = @"INSERT INTO SENDREC_STORAGE.T_STOCKLOG (
                                STOCKLOG_ID,BUSINESS_ID,SERVERPARTSHOP_ID,RAWMATERIAL_TYPEID,
                                RAWMATERIAL_ID,RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,
                                OPERATE_TYPE,OPERATE_COUNT,OPERATE_TAXAMOUNT,OPERATE_AMOUNT,
                                PURCHASE_TAXPRICE,PURCHASE_PRICE,OPERATE_DATE,RECORD_DATE) 
                            SELECT 
                                SENDREC_STORAGE.SEQ_STOCKLOG.NEXTVAL,
                                CHECKRAWMATERIAL_ID,SERVERPARTSHOP_ID,RAWMATERIAL_TYPEID,
                                RAWMATERIAL_ID,RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,
                                6000,OVERPLUSCOUNT,OVERPLUS_AMOUNT,OVERPLUS_PRICE,
                                PURCHASE_TAXPRICE,PURCHASE_PRICE,{0},{1} 
                            FROM 
                                SENDREC_STORAGE.T_INSALES_STATISTIC A 
                            WHERE 
                                A.CHECKRAWMATERIAL_ID = {2}";
                        // Balance rows are dated one second after CHECKDATE. The stock readers sum
                        // only rows whose OPERATE_DATE is greater than the latest check date, so
                        // these balances open the next period. The 6001 rows below, dated exactly
                        // at CHECKDATE, fall before that cutoff. Dates are stored as 14-digit
                        // yyyyMMddHHmmss numbers so they compare numerically.
                        logDetail = string.Format(logDetail, long.Parse(businessCheckrawmaterial.CHECKDATE.Value.AddSeconds(1).ToString("yyyyMMddHHmmss"))
                            , long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss"))
                            , businessCheckrawmaterial.KeyID);
                        // The number of affected rows goes into the log text.
                        int updateCount = businessStockLog.ExecuteNonQuery(logDetail);
                        logDetail = businessCheckrawmaterial.SERVERPART_NAME + "【" + businessCheckrawmaterial.CHECKDATE.ToString() + "】共" + updateCount + "条盘点结存记录";
                        // Logs the balance insert under code 706000 against T_CHECKCOMMODITY.
                        BusinessHelper.RecordBusinessLog(this.Transaction, 706000, objectId, "T_CHECKCOMMODITY", "SENDREC_STORAGE", logDetail, null, "");

                        // The second pass writes loss/profit rows (6001) from the LOSSPROFIT_*
                        // columns; no purchase prices are copied for these rows.
                        logDetail = @"INSERT INTO SENDREC_STORAGE.T_STOCKLOG (
                                STOCKLOG_ID,BUSINESS_ID,SERVERPARTSHOP_ID,RAWMATERIAL_TYPEID,
                                RAWMATERIAL_ID,RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,
                                OPERATE_TYPE,OPERATE_COUNT,OPERATE_TAXAMOUNT,OPERATE_AMOUNT,
                                OPERATE_DATE,RECORD_DATE) 
                            SELECT 
                                SENDREC_STORAGE.SEQ_STOCKLOG.NEXTVAL,
                                CHECKRAWMATERIAL_ID,SERVERPARTSHOP_ID,RAWMATERIAL_TYPEID,
                                RAWMATERIAL_ID,RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,
                                6001,LOSSPROFIT_COUNT,LOSSPROFIT_AMOUNT,LOSSPROFIT_PRICE,{0},{1} 
                            FROM 
                                SENDREC_STORAGE.T_INSALES_STATISTIC A 
                            WHERE 
                                A.CHECKRAWMATERIAL_ID = {2}";
                        logDetail = string.Format(logDetail, long.Parse(businessCheckrawmaterial.CHECKDATE.Value.ToString("yyyyMMddHHmmss"))
                            , long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss"))
                            , businessCheckrawmaterial.KeyID);
                        // updateCount is reused for this pass's log text.
                        updateCount = businessStockLog.ExecuteNonQuery(logDetail);
                        logDetail = businessCheckrawmaterial.SERVERPART_NAME + "【" + businessCheckrawmaterial.CHECKDATE.ToString() + "】共" + updateCount + "条盘点损溢记录";
                        // Logged under code 706001, separately from the balance log.
                        BusinessHelper.RecordBusinessLog(this.Transaction, 706001, objectId, "T_CHECKCOMMODITY", "SENDREC_STORAGE", logDetail, null, "");
                    }
                    return;
            }

            // Rows supplied by the caller take precedence, and the type's own query runs only when
            // dtAmount is null. Supplied tables need the column names read in the loop below.
            if (dtAmount == null)
            {
                // For transfers this one query returns both the outgoing and the incoming rows.
                dtAmount = businessStockLog.ExecuteDataTable(logDetail);
            }

            foreach (DataRow drAmount in dtAmount.Rows)
            {
                businessStockLog.ResetProperty();

                businessStockLog.BUSINESS_ID = objectId;
                // Missing or unparsable values become 0. For transfers, this column is where each
                // row gets its source or target shop.
                businessStockLog.SERVERPARTSHOP_ID = drAmount["SERVERPARTSHOP_ID"].TryParseToInt(0);
                // Sales rows (5000) carry commodity fields with no prices or type ID. All other
                // types carry raw-material fields, with prices rounded to 6 decimals.
                if (objectType == 5000)
                {
                    businessStockLog.COMMODITY_ID = drAmount["COMMODITY_ID"].TryParseToInt(0);
                    businessStockLog.RAWMATERIAL_NAME = drAmount["COMMODITY_NAME"].ToString();
                    businessStockLog.COMMODITY_BARCODE = drAmount["COMMODITY_BARCODE"].ToString();
                }
                else
                {
                    businessStockLog.RAWMATERIAL_ID = drAmount["RAWMATERIAL_ID"].TryParseToInt(0);
                    businessStockLog.RAWMATERIAL_NAME = drAmount["RAWMATERIAL_NAME"].ToString();
                    businessStockLog.RAWMATERIAL_BARCODE = drAmount["RAWMATERIAL_BARCODE"].ToString();
                    businessStockLog.PURCHASE_TAXPRICE = drAmount["PURCHASE_TAXPRICE"].TryParseToDouble(0).Round(6);
                    businessStockLog.PURCHASE_PRICE = drAmount["PURCHASE_PRICE"].TryParseToDouble(0).Round(6);
                    businessStockLog.RAWMATERIAL_TYPEID = drAmount["RAWMATERIAL_TYPEID"].TryParseToInt(0);
                }

                businessStockLog.OPERATE_TYPE = objectType;
                // Quantities and amounts are rounded to 2 decimals before insert. The same rounded
                // values feed the tallies, which is why the cross-check also compares at 2
                // decimals.
                businessStockLog.OPERATE_COUNT = drAmount["OPERATE_COUNT"].TryParseToDouble(0).Round(2);
                businessStockLog.OPERATE_TAXAMOUNT = drAmount["OPERATE_TAXAMOUNT"].TryParseToDouble(0).Round(2);
                businessStockLog.OPERATE_AMOUNT = drAmount["OPERATE_AMOUNT"].TryParseToDouble(0).Round(2);
                // The time is formatted as yyyyMMddHHmmss, parsed to decimal, then cast to long,
                // giving a 14-digit number.
                businessStockLog.OPERATE_DATE = (long)((object)OperateTime.ToString("yyyyMMddHHmmss")).TryParseToDecimal(0);
                // RECORD_DATE stamps when the row was written, while OPERATE_DATE carries the
                // business date the caller passed in.
                businessStockLog.RECORD_DATE = (long)((object)DateTime.Now.ToString("yyyyMMddHHmmss")).TryParseToDecimal(0);

                businessStockLog.Insert();

                // Counts inserted rows; this is compared with the source row count after the loop.
                count++;

                //统计数据量
                if (objectType == 2000)
                {
                    // For transfers the sign splits the rows: non-negative rows go to the
                    // transfer-in totals and negative ones to the transfer-out totals. With lines
                    // of 3 and 2, tempCount ends at -5 and targetCount at 5.
                    if (businessStockLog.OPERATE_COUNT >= 0)
                    {
                        targetCount += businessStockLog.OPERATE_COUNT.Value;
                        targetAmount += businessStockLog.OPERATE_TAXAMOUNT.Value;
                    }
                    else
                    {
                        tempCount += businessStockLog.OPERATE_COUNT.Value;
                        tempAmount += businessStockLog.OPERATE_TAXAMOUNT.Value;
                    }
                }
                else
                {
                    // All other types add every row into one pair of totals.
                    tempCount += businessStockLog.OPERATE_COUNT.Value;
                    tempAmount += businessStockLog.OPERATE_TAXAMOUNT.Value;
                }


            }

            // The same totals are recomputed from the source table using its unrounded values, so
            // they can be checked against what was inserted.
            int planCount = dtAmount.Compute("count(SERVERPARTSHOP_ID)", "").TryParseToInt(0);
            double planCount2;
            double planAmount;
            if (objectType == 2000)
            {
                // Transfer sums are split by sign to match the two tallies. The log text reports
                // the out and in figures for both the inserted rows and the source rows.
                planCount2 = dtAmount.Compute("sum(OPERATE_COUNT)", "OPERATE_COUNT <= 0").TryParseToDouble(0);
                planAmount = dtAmount.Compute("sum(OPERATE_TAXAMOUNT)", "OPERATE_COUNT <= 0").TryParseToDouble(0);
                double planInCount = dtAmount.Compute("sum(OPERATE_COUNT)", "OPERATE_COUNT >= 0").TryParseToDouble(0);
                double planInAmount = dtAmount.Compute("sum(OPERATE_TAXAMOUNT)", "OPERATE_COUNT >= 0").TryParseToDouble(0);
                // For transfers, the log reads the inserted out/in quantities and amounts first,
                // then the source out/in figures.
                logDetail = "业务记录"
                    + count + "条【调出数量:" + tempCount.Round(2) + ",调出金额:" + tempAmount.Round(2) + ",调入数量:" + targetCount.Round(2) + ",调入金额:" + targetAmount.Round(2) + "】,数据记录"
                    + planCount + "条【调出数量:" + planCount2.Round(2) + ",调出金额:" + planAmount.Round(2) + ",调入数量:" + planInCount.Round(2) + ",调入金额:" + planInAmount.Round(2) + "】";
            }
            else
            {
                // Sums for non-transfer types cover all rows, with no filter.
                planCount2 = dtAmount.Compute("sum(OPERATE_COUNT)", "").TryParseToDouble(0);
                planAmount = dtAmount.Compute("sum(OPERATE_TAXAMOUNT)", "").TryParseToDouble(0);
                logDetail = "业务记录"
                    + count + "条【数量:" + tempCount.Round(2) + ",金额:" + tempAmount.Round(2) + "】,数据记录"
                    + planCount + "条【数量:" + planCount2.Round(2) + ",金额:" + planAmount.Round(2) + "】";
            }

            // Any difference at 2 decimals in quantity or tax amount, or any difference in row
            // count, marks the log as failed. For transfers only the outgoing side is compared.
            // For example, a single source row of 10.004 is inserted as 10.00, and both sides
            // round to 10.00, so it passes.
            if (planCount2.Round(2) != tempCount.Round(2) || planAmount.Round(2) != tempAmount.Round(2) || planCount != count)
            {
                state = 0;
                checkState = 0;
            }
            else if (objectType == 5000)
            {
                //同步日志效验状态
                BusinessHelper.UpdateBusinessLogCheckState(this.Transaction, objectTable, objectId, logTableNames[0], logTableNames[1], null, null, checkState);
            }

            // Sales (5000) write a new business log entry; when the totals match, they first call
            // UpdateBusinessLogCheckState with check state 1. All other types pass the summary
            // text and both states through UpdateBusinessLogCheckState.
            if (objectType == 5000)
            {
                BusinessHelper.RecordBusinessLog(this.Transaction, objectTable, objectId, logTableNames[0], logTableNames[1], logDetail, state, checkState);
            }
            else
            {
                BusinessHelper.UpdateBusinessLogCheckState(this.Transaction, objectTable, objectId, logTableNames[0], logTableNames[1], logDetail, state, checkState);
            }
        }

        /// <summary>
        /// 服务区库存统计信息
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="ServerpartId"></param>
        /// <param name="RawMaterialId"></param>
        /// <returns></returns>
        public static DataTable GetServerpartStockInfo(Transaction _Transaction, string ServerpartId, string RawMaterialId = "", string RawMaterialTypeId = "")
        {
            // Adds up stock per raw material across every shop with INSALES_TYPE = 1 in the given
            // service areas. Each shop's figure comes from GetServerpartShopStockInfo, so each
            // shop is counted from its own latest check. A blank ServerpartId returns an empty
            // table with no columns.
            DataTable dtStockInfo = new DataTable();

            if (!string.IsNullOrWhiteSpace(ServerpartId))
            {
                DataTable dtStockLog = new DataTable();

                // ServerpartId may be a comma list; SafeIdList screens it and throws on anything
                // else.
                DataTable dtShop = new SERVERPARTSHOP(_Transaction).FillDataTable("WHERE SERVERPART_ID IN (" + SafeIdList(ServerpartId) + ") AND INSALES_TYPE = 1");

                foreach (DataRow drShop in dtShop.Rows)
                {
                    DataTable dtTemp = STOCKLOG.GetServerpartShopStockInfo(_Transaction, drShop["SERVERPARTSHOP_ID"].ToString(), RawMaterialId, RawMaterialTypeId);
                    // Merge stacks the per-shop tables, appending their rows under matching column
                    // names.
                    dtStockLog.Merge(dtTemp);
                }

                // Clone copies only the schema. If no shops were found, the merged table has no
                // columns either, so the result is bare.
                dtStockInfo = dtStockLog.Clone();

                if (dtStockLog.Rows.Count > 0)
                {
                    // Groups the merged rows by material and sums their counts across shops.
                    // SERVERPARTSHOP_ID is left empty in the output. Field<decimal?> requires the
                    // ID and count columns to hold decimals or nulls.
                    var query = from p in dtStockLog.AsEnumerable()
                                group p by new
                                {
                                    RAWMATERIAL_ID = p.Field<decimal?>("RAWMATERIAL_ID")
                                } into g
                                select new
                                {
                                    g.Key.RAWMATERIAL_ID,
                                    OPERATE_COUNT = g.Sum(n => n.Field<decimal?>("OPERATE_COUNT")),
                                };

                    // ToList evaluates the grouping; each call runs it again.
                    if (query.ToList().Count > 0)
                    {
                        query.ToList().ForEach(q =>
                        {
                            DataRow dr = dtStockInfo.NewRow();

                            dr["RAWMATERIAL_ID"] = q.RAWMATERIAL_ID;
                            dr["OPERATE_COUNT"] = q.OPERATE_COUNT;

                            dtStockInfo.Rows.Add(dr);
                        });
                    }
                }
            }

            return dtStockInfo;
        }

        /// <summary>
        /// 服务区商铺库存统计信息
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="ServerpartShopId"></param>
        /// <param name="RawMaterialId"></param>
        /// <returns></returns>
        public static DataTable GetServerpartShopStockInfo(Transaction _Transaction, string ServerpartShopId, string RawMaterialId = "", string RawMaterialTypeId = "")
        {
            // Returns current stock per raw material for one shop. The figure is the sum of
            // OPERATE_COUNT over ledger rows dated after the shop's latest check with CHECK_STATE
            // of at least 1 and CHECK_TYPE 1000 or 3000. A blank shop ID returns the empty
            // three-column table.
            DataTable dtStockInfo = new DataTable();

            dtStockInfo.Columns.Add("OPERATE_COUNT", typeof(decimal));
            dtStockInfo.Columns.Add("RAWMATERIAL_ID", typeof(decimal));
            dtStockInfo.Columns.Add("SERVERPARTSHOP_ID", typeof(decimal));

            if (!string.IsNullOrWhiteSpace(ServerpartShopId))
            {
                // The screened value is reassigned so that the later concatenations use it too.
                ServerpartShopId = SafeIdList(ServerpartShopId);
                string strWhere = "A.RAWMATERIAL_ID IS NOT NULL AND A.SERVERPARTSHOP_ID = " + ServerpartShopId;
                // Optional filters narrow the result by material IDs or material type IDs; each is
                // a comma list screened before use.
                if (!string.IsNullOrWhiteSpace(RawMaterialId))
                {
                    strWhere += " AND A.RAWMATERIAL_ID IN (" + SafeIdList(RawMaterialId) + ")";
                }

                if (!string.IsNullOrWhiteSpace(RawMaterialTypeId))
                {
                    strWhere += " AND A.RAWMATERIAL_TYPEID IN (" + SafeIdList(RawMaterialTypeId) + ")";

                }

                // Loads every qualifying check for the shop; the newest one by CHECKDATE sets the
                // lower bound.
                DataTable dtCheck = new CHECKRAWMATERIAL(_Transaction).FillDataTable("WHERE CHECK_STATE >= 1 AND CHECK_TYPE IN (1000,3000) AND SERVERPARTSHOP_ID = " + ServerpartShopId);

                if (dtCheck.Rows.Count > 0)
                {
                    // Select with an empty filter and a descending sort returns rows newest first,
                    // so index 0 is the latest check.
                    DataRow drCheck = dtCheck.Select("", "CHECKDATE desc ")[0];

                    // The comparison is strictly greater. Rows stamped exactly at the check date,
                    // such as 6001 loss/profit rows, are excluded, while 6000 balance rows stamped
                    // one second later are included as opening stock. With no check, all history
                    // is summed.
                    strWhere += " AND A.OPERATE_DATE > " + ((object)drCheck["CHECKDATE"]).TryParseToDateTime().Value.ToString("yyyyMMddHHmmss");
                }

                // The filter goes in as {1}, and the query sums counts per material and shop.
                string cmdText = string.Format(@"SELECT 
                        SUM(A.OPERATE_COUNT) AS OPERATE_COUNT,
                        RAWMATERIAL_ID,SERVERPARTSHOP_ID 
                    FROM 
                        SENDREC_STORAGE.T_STOCKLOG A 
                    WHERE 
                        {1} 
                    GROUP BY 
                        RAWMATERIAL_ID,SERVERPARTSHOP_ID", ServerpartShopId, strWhere);

                // The query result replaces the predefined table, so the returned columns come
                // from the database.
                dtStockInfo = new STOCKLOG(_Transaction).ExecuteDataTable(cmdText);
            }
            return dtStockInfo;
        }

        /// <summary>
        /// 服务区库存统计信息(有价格)
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="ServerpartId"></param>
        /// <param name="RawMaterialId"></param>
        /// <returns></returns>
        public static DataTable GetServerpartStockPrice(Transaction _Transaction, string ServerpartId, string RawMaterialId = "", string RawMaterialTypeId = "")
        {
            // Service-area version that includes value: sums each material's count and tax amount
            // across the area's shops with INSALES_TYPE = 1, using GetShopStockPrice for each
            // shop. The result has the three declared columns and is empty when ServerpartId is
            // blank or nothing is found.
            DataTable dtStockLog = new DataTable();

            dtStockLog.Columns.Add("OPERATE_COUNT", typeof(decimal));
            dtStockLog.Columns.Add("OVERPLUS_AMOUNT", typeof(decimal));
            dtStockLog.Columns.Add("RAWMATERIAL_ID", typeof(decimal));
            if (!string.IsNullOrWhiteSpace(ServerpartId))
            {
                DataTable dtStock = new DataTable();

                DataTable dtShop = new SERVERPARTSHOP(_Transaction).FillDataTable("WHERE SERVERPART_ID IN (" + SafeIdList(ServerpartId) + ") AND INSALES_TYPE = 1");

                foreach (DataRow drShop in dtShop.Rows)
                {
                    // Each shop table carries RAWMATERIAL_ID, SERVERPARTSHOP_ID, OPERATE_COUNT and
                    // OVERPLUS_AMOUNT, and merging appends its rows.
                    DataTable dtTemp = STOCKLOG.GetShopStockPrice(_Transaction, drShop["SERVERPARTSHOP_ID"].ToString(), RawMaterialId, RawMaterialTypeId);
                    dtStock.Merge(dtTemp);
                }

                if (dtStock.Rows.Count > 0)
                {
                    // Grouping by material alone drops the shop dimension, so count and value are
                    // summed across shops.
                    var query = from p in dtStock.AsEnumerable()
                                group p by new
                                {
                                    RAWMATERIAL_ID = p.Field<decimal?>("RAWMATERIAL_ID")
                                } into g
                                select new
                                {
                                    g.Key.RAWMATERIAL_ID,
                                    OPERATE_COUNT = g.Sum(n => n.Field<decimal?>("OPERATE_COUNT")),
                                    OVERPLUS_AMOUNT = g.Sum(n => n.Field<decimal?>("OVERPLUS_AMOUNT")),
                                };

                    // Each grouped material becomes one row; SERVERPARTSHOP_ID is not a column of
                    // this result.
                    if (query.ToList().Count > 0)
                    {
                        query.ToList().ForEach(q =>
                        {
                            DataRow dr = dtStockLog.NewRow();

                            dr["RAWMATERIAL_ID"] = q.RAWMATERIAL_ID;
                            dr["OPERATE_COUNT"] = q.OPERATE_COUNT;
                            dr["OVERPLUS_AMOUNT"] = q.OVERPLUS_AMOUNT;

                            dtStockLog.Rows.Add(dr);
                        });
                    }
                }
            }

            // The result keeps the declared three-column schema whether or not rows were added.
            return dtStockLog;
        }

        /// <summary>
        /// 服务区库存统计信息(有价格)
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="ServerpartShopId"></param>
        /// <param name="RawMaterialId"></param>
        /// <returns></returns>
        public static DataTable GetShopStockPrice(Transaction _Transaction, string ServerpartShopId, string RawMaterialId = "", string RawMaterialTypeId = "")
        {
            // Returns stock count and tax value per material for one shop, counted from the latest
            // qualifying check. Type 3000 rows get no stored amount; their value is repriced from
            // the earliest 1000 or 6000 row of that material at its purchase tax price. All other
            // types keep their summed OPERATE_TAXAMOUNT.
            DataTable dtStockInfo = new DataTable();

            dtStockInfo.Columns.Add("RAWMATERIAL_ID", typeof(decimal));
            dtStockInfo.Columns.Add("SERVERPARTSHOP_ID", typeof(decimal));
            dtStockInfo.Columns.Add("OPERATE_COUNT", typeof(decimal));
            dtStockInfo.Columns.Add("OVERPLUS_AMOUNT", typeof(decimal));

            if (!string.IsNullOrWhiteSpace(ServerpartShopId))
            {
                ServerpartShopId = SafeIdList(ServerpartShopId);
                // This filter starts with AND because both halves of the query below append it
                // after an OPERATE_TYPE condition.
                string strWhere = " AND A.RAWMATERIAL_ID IS NOT NULL AND A.SERVERPARTSHOP_ID = " + ServerpartShopId;
                if (!string.IsNullOrWhiteSpace(RawMaterialId))
                {
                    strWhere += " AND A.RAWMATERIAL_ID IN (" + SafeIdList(RawMaterialId) + ")";
                }

                if (!string.IsNullOrWhiteSpace(RawMaterialTypeId))
                {
                    strWhere += " AND A.RAWMATERIAL_TYPEID IN (" + SafeIdList(RawMaterialTypeId) + ")";
                }

                DataTable dtCheck = new CHECKRAWMATERIAL(_Transaction).FillDataTable("WHERE CHECK_STATE >= 1 AND CHECK_TYPE IN (1000,3000) AND SERVERPARTSHOP_ID = " + ServerpartShopId);

                if (dtCheck.Rows.Count > 0)
                {
                    DataRow drCheck = dtCheck.Select("", "CHECKDATE desc ")[0];
                    // Uses the same exclusive cutoff as the other readers, converted with
                    // Convert.ToDateTime here.
                    strWhere += " AND A.OPERATE_DATE > " + Convert.ToDateTime(drCheck["CHECKDATE"]).ToString("yyyyMMddHHmmss");
                }

                // The first half sums count and tax amount over all non-3000 rows and tags them
                // 6000. The second half sums 3000 rows with a NULL amount and keeps their type, so
                // they can be found and repriced below.
                string cmdText = string.Format(@"SELECT 
                        RAWMATERIAL_ID,SERVERPARTSHOP_ID,
                        SUM(OPERATE_COUNT) AS OPERATE_COUNT,
                        SUM(OPERATE_TAXAMOUNT) AS OPERATE_TAXAMOUNT,
                        6000 AS OPERATE_TYPE 
                    FROM 
                        SENDREC_STORAGE.T_STOCKLOG A 
                    WHERE 
                        OPERATE_TYPE <> 3000{0} 
                    GROUP BY 
                        RAWMATERIAL_ID,SERVERPARTSHOP_ID 
                    UNION ALL 
                    SELECT 
                        RAWMATERIAL_ID,SERVERPARTSHOP_ID,
                        SUM(OPERATE_COUNT) AS OPERATE_COUNT,
                        NULL,OPERATE_TYPE 
                    FROM 
                        SENDREC_STORAGE.T_STOCKLOG A 
                    WHERE 
                        OPERATE_TYPE = 3000{0} 
                    GROUP BY 
                        RAWMATERIAL_ID,SERVERPARTSHOP_ID,OPERATE_TYPE", strWhere);

                DataTable dtStockLog = new STOCKLOG(_Transaction).ExecuteDataTable(cmdText);

                // Repricing needs the priced 1000 and 6000 rows in the same window. The A.
                // prefixes are stripped from strWhere to fit the unaliased filter that
                // FillDataTable takes.
                if (dtStockLog.Select("OPERATE_TYPE = 3000").Length > 0)
                {
                    DataTable dtInOut = new STOCKLOG(_Transaction).FillDataTable("WHERE OPERATE_TYPE IN (1000,6000)" + strWhere.Replace("A.", ""));

                    foreach (var drStockLog in dtStockLog.Select("OPERATE_TYPE = 3000"))
                    {
                        // A material with no priced row keeps a null amount, which the later Sum
                        // skips.
                        if (dtInOut.Select("RAWMATERIAL_ID = " + drStockLog["RAWMATERIAL_ID"]?.ToString()).Length > 0)
                        {
                            // Sorting by OPERATE_DATE ascending picks the earliest priced row. For
                            // example, a 3000 count of -5 with a tax price of 3.2 becomes an
                            // amount of -16.00.
                            DataRow drStock = dtInOut.Select("RAWMATERIAL_ID = " + drStockLog["RAWMATERIAL_ID"]?.ToString(), "OPERATE_DATE")[0];

                            drStockLog["OPERATE_TAXAMOUNT"] = (drStockLog["OPERATE_COUNT"].TryParseToDouble(0) * drStock["PURCHASE_TAXPRICE"].TryParseToDouble(0)).Round(2);
                        }
                    }
                }

                // Regroups both halves per material and shop, so each material's 6000-tagged row
                // and its 3000 row combine into one count and one value.
                var query = from p in dtStockLog.AsEnumerable()
                            group p by new
                            {
                                RAWMATERIAL_ID = p.Field<decimal?>("RAWMATERIAL_ID"),
                                SERVERPARTSHOP_ID = p.Field<decimal?>("SERVERPARTSHOP_ID")
                            } into g
                            select new
                            {
                                g.Key.RAWMATERIAL_ID,
                                g.Key.SERVERPARTSHOP_ID,
                                OPERATE_COUNT = g.Sum(n => n.Field<decimal?>("OPERATE_COUNT")),
                                OVERPLUS_AMOUNT = g.Sum(n => n.Field<decimal?>("OPERATE_TAXAMOUNT")),
                            };

                if (query.ToList().Count > 0)
                {
                    query.ToList().ForEach(q =>
                    {
                        DataRow dr = dtStockInfo.NewRow();

                        dr["RAWMATERIAL_ID"] = q.RAWMATERIAL_ID;
                        dr["SERVERPARTSHOP_ID"] = q.SERVERPARTSHOP_ID;
                        dr["OPERATE_COUNT"] = q.OPERATE_COUNT;
                        dr["OVERPLUS_AMOUNT"] = q.OVERPLUS_AMOUNT;

                        dtStockInfo.Rows.Add(dr);
                    });
                }
            }


            // Returns the declared four-column table, which is empty when the shop ID is blank.
            return dtStockInfo;
        }

        /// <summary>
        /// 盘点库存
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="ServerpartShopId"></param>
        /// <param name="CheckDate"></param>
        /// <param name="RawMaterialId"></param>
        /// <returns></returns>
        public static DataTable GetCheckStockInfo(Transaction _Transaction, int ServerpartShopId, DateTime CheckDate, string RawMaterialId = "", string RawMaterialTypeId = "")
        {
            // Returns stock per material for a shop as of CheckDate, for preparing a stock check.
            // It covers rows after the latest qualifying check strictly before CheckDate, up to
            // and including CheckDate, and leaves out 6001 loss/profit rows. Name and barcode come
            // from MAX over each group.
            string strWhere = "A.RAWMATERIAL_ID IS NOT NULL AND A.OPERATE_TYPE <> 6001 AND A.SERVERPARTSHOP_ID = " + ServerpartShopId.ToString();
            if (!string.IsNullOrWhiteSpace(RawMaterialId))
            {
                strWhere += " AND A.RAWMATERIAL_ID IN (" + SafeIdList(RawMaterialId) + ")";
            }

            if (!string.IsNullOrWhiteSpace(RawMaterialTypeId))
            {
                strWhere += " AND A.RAWMATERIAL_TYPEID IN (" + SafeIdList(RawMaterialTypeId) + ")";
            }

            // Only checks dated before CheckDate bound the window, so a check at CheckDate itself
            // does not cut off its own period.
            DataTable dtCheck = new CHECKRAWMATERIAL(_Transaction).FillDataTable("WHERE CHECK_STATE >= 1 AND CHECK_TYPE IN (1000,3000) AND SERVERPARTSHOP_ID = " + ServerpartShopId.ToString() + " AND CHECKDATE < TO_DATE('" + CheckDate.ToString() + "','YYYY/MM/DD HH24:MI:SS')");

            if (dtCheck.Rows.Count > 0)
            {
                DataRow drCheck = dtCheck.Select("", "CHECKDATE desc ")[0];

                strWhere += " AND A.OPERATE_DATE > " + ((object)drCheck["CHECKDATE"]).TryParseToDateTime().Value.ToString("yyyyMMddHHmmss");
            }

            // The upper bound is inclusive and uses the same 14-digit number format as
            // OPERATE_DATE.
            strWhere += " AND A.OPERATE_DATE <= " + ((object)CheckDate).TryParseToDateTime().Value.ToString("yyyyMMddHHmmss");

            string cmdText = string.Format(@"SELECT 
                    SUM(A.OPERATE_COUNT) AS OPERATE_COUNT,
                    MAX(RAWMATERIAL_BARCODE) AS RAWMATERIAL_BARCODE,
                    MAX(RAWMATERIAL_NAME) AS RAWMATERIAL_NAME,
                    RAWMATERIAL_ID,SERVERPARTSHOP_ID 
                FROM 
                    SENDREC_STORAGE.T_STOCKLOG A 
                WHERE 
                    {1} 
                GROUP BY 
                    RAWMATERIAL_ID,SERVERPARTSHOP_ID", ServerpartShopId, strWhere);

            // The result columns are those of the query: count, barcode, name, material ID and
            // shop ID.
            return new STOCKLOG(_Transaction).ExecuteDataTable(cmdText);
        }

        /// <summary>
        /// 构建盘点明细
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="CheckRawMaterialId"></param>
        /// <param name="ServerpartShopId"></param>
        /// <param name="LastCheckDate"></param>
        /// <param name="CheckDate"></param>
        public static void BuildCheckDetail(Transaction _Transaction, int CheckRawMaterialId, int ServerpartShopId, DateTime? LastCheckDate, DateTime CheckDate)
        {
            // Fills T_CHECKDETAIL for the check CheckRawMaterialId with each material's computed
            // stock in the window from LastCheckDate (exclusive) to CheckDate (inclusive). When
            // LastCheckDate is null, the window is everything up to CheckDate. OVERPLUSCOUNT and
            // CUROVERPLUSCOUNT both start at that computed count.
            STOCKLOG businessStockLog = new STOCKLOG(_Transaction);

            string strWhere = " AND A.SERVERPARTSHOP_ID = " + ServerpartShopId.ToString();
            if (LastCheckDate.HasValue)
            {
                // The lower bound is exclusive, so rows stamped exactly at the previous check are
                // not counted again.
                strWhere += " AND A.OPERATE_DATE > " + LastCheckDate.TryParseToDateTime().Value.ToString("yyyyMMddHHmmss");
            }

            strWhere += " AND A.OPERATE_DATE <= " + ((object)CheckDate).TryParseToDateTime().Value.ToString("yyyyMMddHHmmss");

            // Type 5000 raw-material rows in the window are deleted before summing, so the detail
            // is built without them. This order matters because the insert below reads the same
            // window.
            string cmdText = string.Format(@"DELETE FROM SENDREC_STORAGE.T_STOCKLOG A 
                WHERE RAWMATERIAL_ID IS NOT NULL AND OPERATE_TYPE = 5000{0}", strWhere);

            businessStockLog.ExecuteNonQuery(cmdText);

            // The inner query sums counts per material and excludes 6001 rows. The outer select
            // gives each material a SEQ_CHECKDETAIL ID and the check ID.
            cmdText = string.Format(@"INSERT INTO SENDREC_STORAGE.T_CHECKDETAIL (
                    CHECKDETAIL_ID,CHECKRAWMATERIAL_ID,RAWMATERIAL_ID,OVERPLUSCOUNT,CUROVERPLUSCOUNT,
                    RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,RAWMATERIAL_TYPEID) 
                SELECT 
                    SENDREC_STORAGE.SEQ_CHECKDETAIL.NEXTVAL,
                    {0},RAWMATERIAL_ID,OPERATE_COUNT,OPERATE_COUNT,
                    RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,RAWMATERIAL_TYPEID 
                FROM 
                (
                    SELECT 
                        SUM(A.OPERATE_COUNT) AS OPERATE_COUNT,
                        MAX(RAWMATERIAL_BARCODE) AS RAWMATERIAL_BARCODE,
                        MAX(RAWMATERIAL_NAME) AS RAWMATERIAL_NAME,
                        MAX(RAWMATERIAL_TYPEID) AS RAWMATERIAL_TYPEID,
                        RAWMATERIAL_ID 
                    FROM 
                        SENDREC_STORAGE.T_STOCKLOG A 
                    WHERE 
                        A.RAWMATERIAL_ID IS NOT NULL AND A.OPERATE_TYPE <> 6001{1} 
                    GROUP BY 
                        RAWMATERIAL_ID
                )", CheckRawMaterialId, strWhere);

            // Both statements run on the same instance and therefore in the caller's transaction.
            businessStockLog.ExecuteNonQuery(cmdText);
        }

        /// <summary>
        /// Returns one shop's stock per material with prices and amounts, counted from the latest
        /// qualifying check as in GetServerpartShopStockInfo. The count is a sum, but prices and
        /// amounts are the largest single values in the window, not totals. The output renames them
        /// to the OVERPLUS* and PURCHASE_* columns.
        /// </summary>
        public static DataTable GetShopStockWithAmount(Transaction _Transaction, string ServerpartShopId, string RawMaterialId = "", string RawMaterialTypeId = "")
        {
            DataTable dtStockInfo = new DataTable();

            dtStockInfo.Columns.Add("RAWMATERIAL_ID", typeof(decimal));
            dtStockInfo.Columns.Add("RAWMATERIAL_NAME", typeof(string));
            dtStockInfo.Columns.Add("RAWMATERIAL_BARCODE", typeof(string));
            dtStockInfo.Columns.Add("SERVERPARTSHOP_ID", typeof(decimal));
            dtStockInfo.Columns.Add("OVERPLUSCOUNT", typeof(decimal));
            dtStockInfo.Columns.Add("OVERPLUS_AMOUNT", typeof(decimal));
            dtStockInfo.Columns.Add("OVERPLUS_PRICE", typeof(decimal));
            dtStockInfo.Columns.Add("PURCHASE_TAXPRICE", typeof(decimal));
            dtStockInfo.Columns.Add("PURCHASE_PRICE", typeof(decimal));

            if (!string.IsNullOrWhiteSpace(ServerpartShopId))
            {
                ServerpartShopId = SafeIdList(ServerpartShopId);
                string strWhere = "A.RAWMATERIAL_ID IS NOT NULL AND A.SERVERPARTSHOP_ID = " + ServerpartShopId;
                if (!string.IsNullOrWhiteSpace(RawMaterialId))
                {
                    strWhere += " AND A.RAWMATERIAL_ID IN (" + SafeIdList(RawMaterialId) + ")";
                }

                if (!string.IsNullOrWhiteSpace(RawMaterialTypeId))
                {
                    strWhere += " AND A.RAWMATERIAL_TYPEID IN (" + SafeIdList(RawMaterialTypeId) + ")";
                }

                DataTable dtCheck = new CHECKRAWMATERIAL(_Transaction).FillDataTable("WHERE CHECK_STATE >= 1 AND CHECK_TYPE IN (1000,3000) AND SERVERPARTSHOP_ID = " + ServerpartShopId);

                if (dtCheck.Rows.Count > 0)
                {
                    DataRow drCheck = dtCheck.Select("", "CHECKDATE desc ")[0];

                    strWhere += " AND A.OPERATE_DATE > " + ((object)drCheck["CHECKDATE"]).TryParseToDateTime().Value.ToString("yyyyMMddHHmmss");
                }

                // For example, two rows of one material with counts 10 and -4 and tax amounts 30
                // and -12 give OVERPLUSCOUNT 6 and OVERPLUS_AMOUNT 30.
                string cmdText = string.Format(@"SELECT 
                        RAWMATERIAL_ID,
                        SUM(A.OPERATE_COUNT) AS OPERATE_COUNT,
                        MAX(A.PURCHASE_TAXPRICE) AS PURCHASE_TAXPRICE,
                        MAX(A.PURCHASE_PRICE) AS PURCHASE_PRICE,
                        MAX(A.OPERATE_TAXAMOUNT) AS OPERATE_TAXAMOUNT,
                        MAX(A.OPERATE_AMOUNT) AS OPERATE_AMOUNT,
                        MAX(RAWMATERIAL_BARCODE) AS RAWMATERIAL_BARCODE,
                        MAX(RAWMATERIAL_NAME) AS RAWMATERIAL_NAME 
                    FROM 
                        SENDREC_STORAGE.T_STOCKLOG A 
                    WHERE 
                        {0} 
                    GROUP BY 
                        RAWMATERIAL_ID", strWhere);

                DataTable dtStock = new STOCKLOG(_Transaction).ExecuteDataTable(cmdText);

                foreach (DataRow drStock in dtStock.Rows)
                {
                    DataRow dr = dtStockInfo.NewRow();

                    dr["RAWMATERIAL_ID"] = drStock["RAWMATERIAL_ID"];
                    dr["RAWMATERIAL_NAME"] = drStock["RAWMATERIAL_NAME"];
                    dr["RAWMATERIAL_BARCODE"] = drStock["RAWMATERIAL_BARCODE"];
                    // The screened shop ID string is stored in the decimal column, where the
                    // DataRow converts it.
                    dr["SERVERPARTSHOP_ID"] = ServerpartShopId;
                    dr["OVERPLUSCOUNT"] = drStock["OPERATE_COUNT"];
                    dr["PURCHASE_TAXPRICE"] = drStock["PURCHASE_TAXPRICE"];
                    dr["PURCHASE_PRICE"] = drStock["PURCHASE_PRICE"];
                    // OPERATE_TAXAMOUNT maps to OVERPLUS_AMOUNT, and OPERATE_AMOUNT maps to
                    // OVERPLUS_PRICE.
                    dr["OVERPLUS_AMOUNT"] = drStock["OPERATE_TAXAMOUNT"];
                    dr["OVERPLUS_PRICE"] = drStock["OPERATE_AMOUNT"];

                    dtStockInfo.Rows.Add(dr);
                }

            }
            // When the shop ID is blank, the declared nine-column table is returned with no rows.
            return dtStockInfo;
        }
    }
}
