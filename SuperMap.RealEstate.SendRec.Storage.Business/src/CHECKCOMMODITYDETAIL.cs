/*
 * Builds and maintains stock-check detail rows in Oracle tables under the SENDREC_STORAGE schema,
 * mostly through SQL text assembled here and run by the inherited ExecuteNonQuery and
 * ExecuteDataTable. InsertIntoFromStock and InsertIntoFromStockDay first delete every detail row
 * of one check and insert one row per active stock record. They then call UpdatePutIn,
 * UpdatePutOut, UpdatePrice and UpdateBackInfo in that order, which fill the received, issued,
 * price and returned columns for the window from PRECHECKDATE to CHECKDATE. InsertOutFromStock
 * instead adjusts SERVERPARTSTOCK counts from pending type-6000 applications and marks those
 * applications finished. Value arguments are quoted with QuoteSql or escaped with EscapeSql before
 * they are spliced into the SQL, while GoodsType is appended as written.
 */
using SuperMap.RealEstate.ServiceModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// Business class over the generated References.CHECKCOMMODITYDETAIL base; every constructor
    /// only forwards its arguments to the base.
    /// </summary>
    public class CHECKCOMMODITYDETAIL : References.CHECKCOMMODITYDETAIL
    {
        /// <summary>
        /// 不建议使用此构造函数,请使用带有IBusinessModel接口参数的构造函数.
        /// </summary>
        public CHECKCOMMODITYDETAIL()
            : base()
        { }

        /// <summary>
        /// 请使用此构造函数
        /// </summary>
        /// <param name="outer">外部业务层未知</param>
        public CHECKCOMMODITYDETAIL(IBusinessModel outer)
            : base(outer)
        { }

        /// <summary>
        /// 无事务构造函数
        /// </summary>
        /// <param name="transaction">数据处理事务</param>
        public CHECKCOMMODITYDETAIL(Transaction transaction)
            : base(transaction)
        { }

        /// <summary>
        /// Builds the entity from a row already read, optionally with an outer business model or a
        /// transaction as context, the way FillCollection uses it.
        /// </summary>
        public CHECKCOMMODITYDETAIL(DataRow dataRow)
            : base(dataRow)
        { }

        public CHECKCOMMODITYDETAIL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public CHECKCOMMODITYDETAIL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        /// <summary>
        /// Runs FillDataTable with the caller's WHERE text and optional parameters and wraps each
        /// returned row in a new CHECKCOMMODITYDETAIL whose outer model is this instance; an empty
        /// result gives an empty list, never null.
        /// </summary>
        public List<CHECKCOMMODITYDETAIL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<CHECKCOMMODITYDETAIL> cHECKCOMMODITYDETAILList = new List<CHECKCOMMODITYDETAIL>();
            foreach (DataRow dataRow in this.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (CHECKCOMMODITYDETAIL cHECKCOMMODITYDETAIL = new CHECKCOMMODITYDETAIL(dataRow, this))
                    cHECKCOMMODITYDETAILList.Add(cHECKCOMMODITYDETAIL);
            }
            return cHECKCOMMODITYDETAILList;
        }

        /// <summary>
        /// 部分出库盘点
        /// </summary>
        /// <param name="DEPARTMENT_ID"></param>
        /// <param name="DEPARTMENT_NAME"></param>
        /// <param name="CheckStartDate"></param>
        /// <param name="CheckEndDate"></param>
        /// <returns></returns>
        public bool InsertOutFromStock(string DEPARTMENT_ID, string DEPARTMENT_NAME, string CheckStartDate,string CheckEndDate)
        {
            // Each date bound is added only when its argument is non-empty, so with both empty
            // every matching application is used; the text must fit the YYYY/MM/DD HH24:MI:SS mask
            // given to TO_DATE.
            string strWhere = "";

            if (!string.IsNullOrEmpty(CheckStartDate))
            {
                strWhere += " AND B.APPLYPROINST_DATE >= TO_DATE('"+EscapeSql(CheckStartDate)+"','YYYY/MM/DD HH24:MI:SS')";
            }
            if (!string.IsNullOrEmpty(CheckEndDate))
            {
                strWhere += " AND B.APPLYPROINST_DATE <= TO_DATE('" + EscapeSql(CheckEndDate) + "','YYYY/MM/DD HH24:MI:SS')";
            }
            

            // Sums counts and amounts of type-6000 applications for this department whose
            // APPLYPROISNT_FLAG is still 0, giving one row per commodity per application; COUNTS
            // is how many joined rows fed each group and is at least 1, since every group comes
            // from at least one row.
            DataTable deProTab = new APPLYCOMMODITY(Transaction).ExecuteDataTable(string.Format(@"SELECT SUM(TOTAL_COUNT) AS TOTAL_COUNT,SUM(TOTAL_TAXPRICE) AS TOTAL_TAXPRICE,
                    SUM(TOTAL_PRICE) AS TOTAL_PRICE,COMMODITY_CODE,COMMODITY_NAME,COMMODITY_BARCODE,
                    SUM(PURCHASE_TAXPRICE) AS PURCHASE_TAXPRICE,SUM(PURCHASE_PRICE) AS PURCHASE_PRICE,
                    COUNT(*) AS COUNTS,B.APPLYPROINST_ID
                FROM SENDREC_STORAGE.T_APPLYCOMMODITY A,SENDREC_STORAGE.T_APPLYPROINST B
                WHERE A.APPLYPROINST_ID = B.APPLYPROINST_ID AND B.APPLYPROINST_TYPE = 6000 AND
                    DEPARTMENT_ID = {0} AND B.APPLYPROISNT_FLAG = 0 {1}
                GROUP BY COMMODITY_CODE,COMMODITY_NAME,COMMODITY_BARCODE,B.APPLYPROINST_ID", QuoteSql(DEPARTMENT_ID), strWhere), null);
            if (deProTab.Rows.Count > 0)
            {
                foreach (DataRow dr in deProTab.Rows)
                {
                    //判断是否存在
                    using (SERVERPARTSTOCK pStock = new SERVERPARTSTOCK(Transaction))
                    {
                        // The stock record is found by department and commodity code only; when it
                        // exists, the grouped TOTAL_COUNT is subtracted from its OVERPLUSCOUNT,
                        // e.g. 50 in stock and 8 in the group leaves 42.
                        pStock.AddSearchParameter("DEPARTMENT_ID", DEPARTMENT_ID);
                       
                        pStock.AddSearchParameter("COMMODITY_CODE", dr["COMMODITY_CODE"]);
                       
                        if (pStock.Search())
                        {
                            pStock.OVERPLUSCOUNT = pStock.OVERPLUSCOUNT - Convert.ToDouble(dr["TOTAL_COUNT"]);
                            pStock.Update();
                        }
                        else
                        {
                            //出库检查后，不存在的数据需要重新创建
                            pStock.ResetProperty();
                            // With no matching stock record, a new one is built from the grouped
                            // row; Convert.ToInt32 throws a FormatException if DEPARTMENT_ID is
                            // not a whole number.
                            pStock.DEPARTMENT_ID = Convert.ToInt32(DEPARTMENT_ID);
                            pStock.DEPARTMENT_NAME = DEPARTMENT_NAME;
                            pStock.OVERPLUSCOUNT = Convert.ToDouble(dr["TOTAL_COUNT"]);
                            pStock.COMMODITY_NAME = dr["COMMODITY_NAME"].ToString();
                            pStock.COMMODITY_CODE = dr["COMMODITY_CODE"].ToString();
                            pStock.COMMODITY_BARCODE = dr["COMMODITY_BARCODE"].ToString();
                            // Unit purchase prices are averages over the grouped rows: a summed
                            // PURCHASE_TAXPRICE of 30 over COUNTS 3 gives 10, and COUNTS cannot be
                            // 0.
                            pStock.PURCHASE_TAXPRICE =  Convert.ToDouble(dr["PURCHASE_TAXPRICE"]) / Convert.ToInt32(dr["COUNTS"]);
                            pStock.PURCHASE_PRICE = Convert.ToDouble(dr["PURCHASE_PRICE"]) / Convert.ToInt32(dr["COUNTS"]);
                            pStock.SUPPORT_PRICE = Convert.ToDouble(dr["TOTAL_TAXPRICE"]);
                            pStock.TOTAL_PRICE = Convert.ToDouble(dr["TOTAL_PRICE"]);
                            pStock.Insert();
                        }
                        //检查流程
                        using (APPLYPROINST apply = new APPLYPROINST(Transaction))
                        {
                            // After the stock change, the application behind this group is loaded
                            // by its encrypted id and, if found, set to flag 1, state 9000 and a
                            // finish time of now, which keeps it out of the flag-0 query on a
                            // later run.
                            apply.APPLYPROINST_ID_Encrypt = dr["APPLYPROINST_ID"].ToEncrypt();
                            if (apply.Select())
                            {
                                apply.APPLYPROISNT_FLAG = 1;
                                apply.APPLYPROINST_STATE = 9000;
                                apply.FINISHDATE = DateTime.Now;
                                apply.Update();
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 进销存盘点
        /// </summary>
        /// <param name="DEPARTMENT_ID"></param>
        /// <param name="CHECKCOMMODITY_ID"></param>
        /// <param name="CheckDate"></param>
        /// <param name="GoodsType"></param>
        /// <returns></returns>
        public bool InsertIntoFromStock(string DEPARTMENT_ID,  string CHECKCOMMODITY_ID, string CheckDate,string GoodsType="")
        {
            //根据当前时间为了能够重新生产数据，先做删除操作
            try
            {
                // The DELETE and the INSERT below both filter on the same CHECKCOMMODITY_ID, so
                // details belonging to other checks are left untouched.
                ExecuteNonQuery("DELETE FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL WHERE CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID), null);

                // Inserts one detail per department stock record with OPERATE_STATE 1000, taking
                // CHECKCOMMODITY_ID and PRECHECKDATE from the check header C. Subquery B keeps,
                // per commodity, the detail with the latest CHECKDATE (ROW_NUMBER 1) from rows
                // still in the table after the delete, so its closing count, price and amounts
                // become this row's opening values, or 0 if the commodity has none. Placeholders:
                // {0} check id, {1} check date as YYYY-MM-DD HH24:MI:SS, {2} department id, also
                // stored in SERVERPART_ID, {3} optional goods-type condition.
                string Sql = @"INSERT INTO SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL (CHECKCOMMODITYDETAIL_ID,
                        CHECKCOMMODITY_ID,SERVERPART_ID,SERVERPARTSTOCK_ID,OVERPLUSCOUNT,CUROVERPLUSCOUNT,
                        PRECHECKDATE,CHECKDATE,COMMODITY_ID,COMMODITY_CODE,COMMODITY_NAME,COMMODITY_BARCODE,
                        PRECOUNT,PREPRICE,PREAMOUNT,PREAMOUNT_NOTAX,CURINCOUNT,CURINPRICE,CURINAMOUNT,CURINAMOUNT_NOTAX,
                        CUROUTCOUNT,CUROUTPRICE,CUROUTAMOUNT,CUROUTAMOUNT_NOTAX,CURBACKCOUNT,CURBACKAMOUNT,CURBACKAMOUNT_NOTAX,
                        LASTCOUNT,LASTPRICE,LASTAMOUNT,LASTAMOUNT_NOTAX,CHECKDESC)
                    SELECT 
                        SENDREC_STORAGE.SEQ_CHECKCOMMODITYDETAIL.NEXTVAL,C.CHECKCOMMODITY_ID,{2},A.SERVERPARTSTOCK_ID,
                        A.OVERPLUSCOUNT,NULL,C.PRECHECKDATE,TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS'),A.COMMODITY_ID,COMMODITY_CODE,
                        COMMODITY_NAME,COMMODITY_BARCODE,NVL(B.LASTCOUNT,0),NVL(B.LASTPRICE,0),NVL(B.LASTAMOUNT,0),
                        NVL(B.LASTAMOUNT_NOTAX,0),NULL,0,NULL,NULL,NULL,0,NULL,NULL,NULL,NULL,NULL,NULL,NVL(B.LASTPRICE,0),NULL,NULL,NULL 
                    FROM 
                        SENDREC_STORAGE.T_SERVERPARTSTOCK A 
                    LEFT JOIN 
                        (SELECT * FROM (SELECT COMMODITY_ID,CHECKDATE,LASTCOUNT,LASTPRICE,LASTAMOUNT,LASTAMOUNT_NOTAX,
                            SERVERPART_ID,ROW_NUMBER()OVER(PARTITION BY COMMODITY_ID ORDER BY CHECKDATE DESC)COLNUM 
                         FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL) WHERE COLNUM = 1) B 
                    ON 
                        B.COMMODITY_ID = A.COMMODITY_ID,
                        SENDREC_STORAGE.T_CHECKCOMMODITY C 
                    WHERE 
                        A.OPERATE_STATE = 1000 AND C.CHECKCOMMODITY_ID = {0} AND A.DEPARTMENT_ID = {2}{3}";
                // When GoodsType is non-empty it is appended after "AND A.", so it must be a
                // complete condition on a T_SERVERPARTSTOCK column.
                ExecuteNonQuery(string.Format(Sql, QuoteSql(CHECKCOMMODITY_ID), EscapeSql(CheckDate), QuoteSql(DEPARTMENT_ID), GoodsType == "" ? "" : " AND A." + GoodsType), null);

                #region 发放
                // These updates run only after the insert because each fills columns of the rows
                // just created, matched by CHECKCOMMODITY_ID; a commodity with no movement in the
                // window keeps the NULL or 0 values set by the insert.
                UpdatePutIn(CHECKCOMMODITY_ID);
                UpdatePutOut(CHECKCOMMODITY_ID);
                UpdatePrice(CHECKCOMMODITY_ID);
                UpdateBackInfo(CHECKCOMMODITY_ID);
                #endregion

                //更改期初数据  期初 = 期末的数据之前的相关统计数据
                CHECKCOMMODITY com = new CHECKCOMMODITY(Transaction);
                // The header is loaded by its encrypted id. When its PRECHECKDATE is null,
                // receipts in T_RECCOMMODITY that have no APPLYPROINST_ID are summed into the
                // closing amounts. Each receipt contributes SUPPORT_PRICE, or else PURCHASE_COUNT
                // times PURCHASE_PRICE, or times the detail's LASTPRICE when that price is null.
                // For example, 5 units with no prices and a LASTPRICE of 2 contribute 10 to the
                // sum.
                com.CHECKCOMMODITY_ID_Encrypt = CHECKCOMMODITY_ID.ToEncrypt();
                if (com.Select())
                {
                    if (com.PRECHECKDATE == null)
                    {
                        ExecuteNonQuery(@"UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A SET (LASTAMOUNT,LASTAMOUNT_NOTAX) = (
                        SELECT NVL(SUM(NVL(SUPPORT_PRICE,PURCHASE_COUNT * NVL(PURCHASE_PRICE,A.LASTPRICE))),0) + LASTAMOUNT,
                            NVL(SUM(TOTAL_PRICE),0) + LASTAMOUNT_NOTAX FROM SENDREC_STORAGE.T_RECCOMMODITY B 
                        WHERE APPLYPROINST_ID IS NULL AND B.COMMODITY_ID = A.COMMODITY_ID) 
                        WHERE EXISTS(SELECT 1 FROM SENDREC_STORAGE.T_RECCOMMODITY B WHERE APPLYPROINST_ID IS NULL AND 
                            B.COMMODITY_ID = A.COMMODITY_ID) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID), null);
                    }
                }

                // Reports true once every statement has run; a database error leaves the method
                // through the catch block instead.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 前后两个盘点，无物资变化前提下
        /// </summary>
        /// <param name="GoodsType"></param>
        public bool InsertIntoFromStockDay(string SERVERPART_ID, string CHECKCOMMODITY_ID, string CheckDate, string GoodsType = "")
        {
            try
            {
                // Clears this check's details before rebuilding them, like InsertIntoFromStock,
                // but matches stock and earlier history by SERVERPART_ID instead of by department.
                ExecuteNonQuery("DELETE FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL WHERE CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID), null);
                // Each stock record of the service part with OPERATE_STATE 1000 gets a row whose
                // opening values come from that commodity's latest detail at the same
                // SERVERPART_ID dated before CheckDate (outer join via (+), 0 when absent), with
                // that detail's CHECKDATE as PRECHECKDATE. The current OVERPLUSCOUNT goes into
                // CURCOUNT and LASTCOUNT, movement columns start at 0, and CheckDate is parsed
                // with the mask 'yyyy-mm-dd,hh24:mi:ss'.
                string Sql = @"INSERT INTO SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL (CHECKCOMMODITYDETAIL_ID,CHECKCOMMODITY_ID,SERVERPARTSTOCK_ID,OVERPLUSCOUNT,PRECHECKDATE,CHECKDATE,COMMODITY_ID,COMMODITY_CODE,CUROVERPLUSCOUNT,COMMODITY_BARCODE,CHECKDESC,PRECOUNT,PREPRICE,PREAMOUNT,CURCOUNT,CURPRICE,CURAMOUNT,CUROUTCOUNT,CUROUTPRICE,CUROUTAMOUNT,LASTCOUNT,LASTPRICE,LASTAMOUNT,COMMODITY_NAME,SERVERPART_ID,CURINCOUNT,CURINPRICE,CURINAMOUNT,CURBACKCOUNT,CURBACKAMOUNT) SELECT SENDREC_STORAGE.SEQ_CHECKCOMMODITYDETAIL.NEXTVAL," + QuoteSql(CHECKCOMMODITY_ID) + @",SERVERPARTSTOCK_ID,OVERPLUSCOUNT,bCHECKDATE,TO_DATE('" + EscapeSql(CheckDate) + @"','yyyy-mm-dd,hh24:mi:ss'),a.COMMODITY_ID,COMMODITY_CODE,NULL,COMMODITY_BARCODE,
                    NULL,nvl(bLASTCOUNT,0),nvl(bLASTPRICE,0),nvl(bLASTAMOUNT,0),OVERPLUSCOUNT,0,0,0,0,0,OVERPLUSCOUNT,0,0,
                    COMMODITY_NAME," + QuoteSql(SERVERPART_ID) + @",0,0,0,0,0 
                    FROM  SENDREC_STORAGE.T_SERVERPARTSTOCK A,
                        (SELECT * FROM(SELECT COMMODITY_ID,CHECKDATE AS BCHECKDATE,LASTCOUNT AS BLASTCOUNT,LASTPRICE AS BLASTPRICE,LASTAMOUNT AS BLASTAMOUNT,
                            ROW_NUMBER()OVER(PARTITION BY COMMODITY_ID ORDER BY CHECKDATE DESC)COLNUM FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL 
                            WHERE SERVERPART_ID = " + QuoteSql(SERVERPART_ID) + @" AND CHECKDATE < TO_DATE('" + EscapeSql(CheckDate) + @"','yyyy-mm-dd,hh24:mi:ss')) WHERE COLNUM = 1)B 
                        WHERE B.COMMODITY_ID (+) = A.COMMODITY_ID AND A.OPERATE_STATE = 1000 AND SERVERPART_ID = " + QuoteSql(SERVERPART_ID) + (GoodsType == "" ? "" : " AND A." + GoodsType);

                ExecuteNonQuery(Sql, null);
                //接收
                UpdatePutIn(CHECKCOMMODITY_ID);
                //发放
                UpdatePutOut(CHECKCOMMODITY_ID);
                //价格
                UpdatePrice(CHECKCOMMODITY_ID);
                //退库
                UpdateBackInfo(CHECKCOMMODITY_ID);
                //用当天的期初减去当天之后的所有数据
                ExecuteNonQuery(@"UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A SET OVERPLUSCOUNT = OVERPLUSCOUNT - (
                        SELECT SUM(UNITCOUNT * PURCHASE_COUNT) FROM SENDREC_STORAGE.V_PROINSTCOMMODITY B 
                        WHERE A.COMMODITY_ID = B.COMMODITY_ID AND B.FINISHDATE > A.CHECKDATE AND A.SERVERPART_ID = B.SERVERPART_ID) 
                    WHERE
                        EXISTS (SELECT 1 FROM SENDREC_STORAGE.V_PROINSTCOMMODITY C WHERE A.COMMODITY_ID = C.COMMODITY_ID AND
                        C.FINISHDATE > A.CHECKDATE AND A.SERVERPART_ID = C.SERVERPART_ID) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID), null);
               // Together with the statement above, this rolls today's stock count back to
               // CheckDate. Receipts finished after CHECKDATE were subtracted and issues finished
               // after it are added back, each as UNITCOUNT times PURCHASE_COUNT. For example,
               // stock 40 with 10 received and 4 issued since gives 40 − 10 + 4 = 34. The EXISTS
               // guard skips rows with no later movement, whose subquery sum would otherwise be
               // NULL.
               ExecuteNonQuery(@"UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A SET OVERPLUSCOUNT = OVERPLUSCOUNT + (
                        SELECT SUM(UNITCOUNT * PURCHASE_COUNT) FROM SENDREC_STORAGE.V_PROINSTCOMMODITYOUT B 
                        WHERE A.COMMODITY_ID = B.COMMODITY_ID AND B.FINISHDATE > A.CHECKDATE AND A.SERVERPART_ID = B.SERVERPART_ID) 
                    WHERE
                        EXISTS (SELECT 1 FROM SENDREC_STORAGE.V_PROINSTCOMMODITYOUT C WHERE A.COMMODITY_ID = C.COMMODITY_ID AND
                        C.FINISHDATE > A.CHECKDATE AND A.SERVERPART_ID = C.SERVERPART_ID) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID), null);
                   // Overwrites LASTCOUNT, which the insert set to today's count, with the
                   // rolled-back figure, so it has to run after both corrections.
                   ExecuteNonQuery("UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A SET LASTCOUNT = OVERPLUSCOUNT WHERE CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID), null);
               return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Returns one check's details with Chinese column captions, ordered by commodity type
        /// code; the amount column is averagePRICE times LASTCOUNT from the V_CHECKCOMMODITYDETAIL
        /// view, and GoodsType, when given, is appended after AND as a full condition on that view.
        /// </summary>
        public DataTable GetCheckCommodityStockTable(string CHECKCOMMODITY_ID, string GoodsType = "")
        {
            var sql = @"SELECT COMMODITYTYPE_NAME AS 物资类型, COMMODITY_NAME AS 商品名称, COMMODITY_CODE AS 商品编码, 
                    COMMODITY_BARCODE AS 商品条码, COMMODITY_UNIT AS 单位,COMMODITY_RULE AS 规格,LASTCOUNT as 库存,
                    (averagePRICE *LASTCOUNT) AS 总金额  from SENDREC_STORAGE.V_CHECKCOMMODITYDETAIL where CHECKCOMMODITY_ID=" + QuoteSql(CHECKCOMMODITY_ID) + (GoodsType == "" ? "" : " AND " + GoodsType) + " ORDER BY COMMODITYTYPE_CODE";
            return ExecuteDataTable(sql, null);
        }

        //<summary>
        //进库
        //</summary>
        public bool UpdatePutIn(string CHECKCOMMODITY_ID)
        {

            // Sets the received count and the two amounts to sums over V_PROINSTCOMMODITY rows
            // with the same commodity and service part that finished after PRECHECKDATE and no
            // later than CHECKDATE. A null PRECHECKDATE falls back to 1900-01-01, so all earlier
            // history counts. EXISTS limits the update to rows that have such movement, and the
            // method returns true when at least one row changed.
            var sql = @"UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A 
                SET (CURINCOUNT,CURINAMOUNT,CURINAMOUNT_NOTAX) = (SELECT 
                        NVL(SUM(TOTAL_COUNT),0),NVL(SUM(TOTALPRICE),0),NVL(SUM(TOTAL_PRICE),0) 
                    FROM 
                        SENDREC_STORAGE.V_PROINSTCOMMODITY B 
                    WHERE 
                        A.COMMODITY_ID = B.COMMODITY_ID AND A.SERVERPART_ID = B.SERVERPART_ID AND 
                        B.FINISHDATE > NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND B.FINISHDATE <= A.CHECKDATE) 
                WHERE EXISTS (SELECT 1 FROM SENDREC_STORAGE.V_PROINSTCOMMODITY C 
                    WHERE C.FINISHDATE > NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND 
                        C.FINISHDATE <= A.CHECKDATE AND A.SERVERPART_ID = C.SERVERPART_ID AND 
                        A.COMMODITY_ID = C.COMMODITY_ID) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID);

            return ExecuteNonQuery(sql, null) > 0;
        }
        /// <summary>
        /// 发出
        /// </summary>
        /// <param name="CHECKCOMMODITY_ID"></param>
        /// <returns></returns>
        public bool UpdatePutOut(string CHECKCOMMODITY_ID)
        {

            // Uses the same window and matching as UpdatePutIn but sums issues from
            // V_PROINSTCOMMODITYOUT into the CUROUT columns; a check with no issues returns false
            // without an error.
            var sql = @"UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A 
                SET (CUROUTCOUNT,CUROUTAMOUNT,CUROUTAMOUNT_NOTAX) = (SELECT 
                        NVL(SUM(TOTAL_COUNT),0),NVL(SUM(TOTALPRICE),0),NVL(SUM(TOTAL_PRICE),0) 
                    FROM 
                        SENDREC_STORAGE.V_PROINSTCOMMODITYOUT B 
                    WHERE 
                        A.COMMODITY_ID = B.COMMODITY_ID AND A.SERVERPART_ID = B.SERVERPART_ID AND 
                        B.FINISHDATE > NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND B.FINISHDATE <= A.CHECKDATE) 
                WHERE EXISTS (SELECT 1 FROM SENDREC_STORAGE.V_PROINSTCOMMODITYOUT C 
                    WHERE C.FINISHDATE > NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND 
                        C.FINISHDATE <= A.CHECKDATE AND A.SERVERPART_ID = C.SERVERPART_ID AND 
                        A.COMMODITY_ID = C.COMMODITY_ID) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID);
            return ExecuteNonQuery(sql, null) > 0;

        }

        /// <summary>
        /// 退库
        /// </summary>
        /// <param name="CHECKCOMMODITY_ID"></param>
        /// <returns></returns>
        public bool UpdateBackInfo(string CHECKCOMMODITY_ID)
        {
            // Sums returns from V_BACKCOMMODITY, windowed by APPLYPROINST_DATE instead of
            // FINISHDATE, into the CURBACK columns; the view's TOTAL_PRICE feeds CURBACKAMOUNT and
            // TOTAL_NOTAXPRICE feeds CURBACKAMOUNT_NOTAX.
            var sql = @"UPDATE SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A 
                SET (CURBACKCOUNT,CURBACKAMOUNT,CURBACKAMOUNT_NOTAX) = (SELECT 
                        NVL(SUM(TOTAL_COUNT),0),NVL(SUM(TOTAL_PRICE),0),NVL(SUM(TOTAL_NOTAXPRICE),0) 
                    FROM 
                        SENDREC_STORAGE.V_BACKCOMMODITY B 
                    WHERE 
                        A.COMMODITY_ID = B.COMMODITY_ID AND A.SERVERPART_ID = B.SERVERPART_ID AND 
                        B.APPLYPROINST_DATE BETWEEN NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND A.CHECKDATE) 
                WHERE EXISTS (SELECT 1 FROM SENDREC_STORAGE.V_BACKCOMMODITY C 
                    WHERE A.COMMODITY_ID = C.COMMODITY_ID AND A.SERVERPART_ID = C.SERVERPART_ID AND 
                        C.APPLYPROINST_DATE > NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND 
                        C.APPLYPROINST_DATE <= A.CHECKDATE) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID);
            return ExecuteNonQuery(sql, null) > 0;
        }

        /// <summary>
        /// 损坏
        /// </summary>
        /// <param name="CHECKCOMMODITY_ID"></param>
        /// <returns></returns>
        public bool UpdateWrongInfo(string CHECKCOMMODITY_ID)
        {
            // Subtracts type-5000 entries of V_BACKCOMMODITY within the check window from the
            // opening count and amounts, e.g. PRECOUNT 20 with 3 such units gives 17. Neither
            // rebuild method here calls it; it must run after the details exist, and running it
            // twice subtracts twice.
            var sql = @"UPDATE  SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A SET  (PRECOUNT,PREAMOUNT,PREAMOUNT_NOTAX) = (select PRECOUNT - SUM(TOTAL_COUNT),PREAMOUNT - SUM(TOTAL_PRICE), PREAMOUNT_NOTAX - SUM(TOTAL_NOTAXPRICE) from SENDREC_STORAGE.V_BACKCOMMODITY B  where A.COMMODITY_ID = B.COMMODITY_ID AND APPLYPROINST_TYPE = 5000 AND A.SERVERPART_ID = B.SERVERPART_ID AND  B.APPLYPROINST_DATE BETWEEN NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND A.CHECKDATE) WHERE  exists (select 1 from SENDREC_STORAGE.V_BACKCOMMODITY C where A.COMMODITY_ID = C.COMMODITY_ID AND  A.SERVERPART_ID = C.SERVERPART_ID AND C.APPLYPROINST_DATE > NVL(A.PRECHECKDATE,TO_DATE('1900-01-01','YYYY-MM-DD')) AND  C.APPLYPROINST_DATE <= A.CHECKDATE AND APPLYPROINST_TYPE = 5000) AND CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID);
            return ExecuteNonQuery(sql, null) > 0;
        }

        /// <summary>
        /// 价格
        /// </summary>
        /// <returns></returns>
        public bool UpdatePrice(string CHECKCOMMODITY_ID)
        {
            // Overwrites LASTPRICE, CURINPRICE and CUROUTPRICE of every detail in the check with
            // the commodity's COMMODITY_PURCHASEPRICE from COOP_MERCHANT.T_COMMODITY; details
            // whose commodity is missing there keep the prices the insert gave them, including the
            // LASTPRICE copied from earlier history.
            var sql = @" UPDATE  SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL A 
 SET  LASTPRICE = (SELECT COMMODITY_PURCHASEPRICE FROM COOP_MERCHANT.T_COMMODITY B where A.COMMODITY_ID = B.COMMODITY_ID),
 CURINPRICE = (SELECT COMMODITY_PURCHASEPRICE FROM COOP_MERCHANT.T_COMMODITY B where A.COMMODITY_ID = B.COMMODITY_ID),
 CUROUTPRICE = (SELECT COMMODITY_PURCHASEPRICE FROM COOP_MERCHANT.T_COMMODITY B where A.COMMODITY_ID = B.COMMODITY_ID)
 WHERE  EXISTS(select 1 FROM COOP_MERCHANT.T_COMMODITY B where A.COMMODITY_ID = B.COMMODITY_ID)   AND A.CHECKCOMMODITY_ID = " + QuoteSql(CHECKCOMMODITY_ID);

            return ExecuteNonQuery(sql, null) > 0;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside an Oracle string literal, e.g.
            // a'b becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成带引号的SQL字面量
        /// </summary>
        private static string QuoteSql(string value)
        {
            // Wraps the escaped value in single quotes, producing a complete literal for the id
            // comparisons built above.
            return "'" + EscapeSql(value) + "'";
        }

    }
}
