/*
 * Applies stock-movement orders (APPLYPROINST) to per-item stock rows in SERVERPARTSTOCK. Each row
 * is found by item code together with the order's merchant and department, or in PutOutJustStock
 * by SERVERPART_ID and code. Receiving copies the order's items into receipt lines, adds each
 * line's quantity and totals to its stock row, re-averages the purchase prices and writes one
 * movement record per line. It then passes the same lines to two automatic write-off methods,
 * which copy qualifying lines into a linked write-off order and subtract them again. Other methods
 * apply outgoing orders, refresh supplier price lists and book returns. Counts for items in 斤 are
 * kept at 500 times the entered number; every entry point except the two write-off methods rolls
 * back the order's transaction on failure, and only BackStock reports through a message and false
 * instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.RealEstate;

using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web;


namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 处理出入库,采购退货等业务的公用类
    /// 如果连锁管理系统有退货或提布的相关业务
    /// 可用此类统一处理相应业务
    /// </summary>
    public class ProinstHelper
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Only single quotes are doubled, so a value such as a'b becomes a''b and stays inside
            // the quoted SQL literal it is pasted into. A null input gives null, which C# string
            // concatenation then treats as an empty string, so the literal becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 入库...

        /// <summary>
        /// 入库
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool PutInStock(APPLYPROINST _APPLYPROINST)
        {
            // The first statement copies each order item into a receipt line, skipping items whose
            // commodity id already has a line for this order, so calling this again for the same
            // order adds no duplicate lines. The item's tax-inclusive total goes into the line's
            // SUPPORT_PRICE column, and the stock-row id and MATERIALFLOW are left NULL. Any
            // exception raised in this block, including the ones thrown inside the loop, ends in
            // the catch below, which rolls back and rethrows.
            try
            { 
                //#Step1.生成相关入库商品信息
                _APPLYPROINST.ExecuteNonQuery(string.Format(
                    @"INSERT INTO SENDREC_STORAGE.T_RECCOMMODITY (RECCOMMODITY_ID,
                        SERVERPARTSTOCK_ID,COMMODITY_ID,COMMODITY_NAME,COMMODITY_CODE,COMMODITY_BARCODE,SERVERPARTSHOP_ID,SERVERPART_ID,
                        UNIT,UNITCOUNT,PURCHASE_COUNT,PURCHASE_TAXPRICE,PURCHASE_PRICE,TOTAL_COUNT,SUPPORT_PRICE,TOTAL_PRICE,
                        COMMODITY_RULE,COMMODITY_WEIGHT,APPLYPROINST_ID,PURCHASEDETAIL_DESC,COMMODITY_TYPE,COMMODITY_UNIT,
                        MATERIALFLOW,DUTY_PARAGRAPH,COMMODITY_PURCHASEPRICE,SUPPLIER_ID) 
                    SELECT SENDREC_STORAGE.SEQ_RECCOMMODITY.NEXTVAL,NULL,COMMODITY_ID,COMMODITY_NAME,COMMODITY_CODE,COMMODITY_BARCODE,
                        SERVERPARTSHOP_ID,SERVERPART_ID,UNIT,UNITCOUNT,PURCHASE_COUNT,PURCHASE_TAXPRICE,PURCHASE_PRICE,TOTAL_COUNT,
                        TOTAL_TAXPRICE,TOTAL_PRICE,COMMODITY_RULE,COMMODITY_WEIGHT,APPLYPROINST_ID,PURCHASEDETAIL_DESC,COMMODITY_TYPE,
                        COMMODITY_UNIT,NULL,DUTY_PARAGRAPH,COMMODITY_PURCHASEPRICE,SUPPLIER_ID 
                    FROM SENDREC_STORAGE.T_APPLYCOMMODITY A 
                    WHERE A.APPLYPROINST_ID = {0} AND NOT EXISTS (SELECT 1 FROM SENDREC_STORAGE.T_RECCOMMODITY B 
                        WHERE A.APPLYPROINST_ID = B.APPLYPROINST_ID AND A.COMMODITY_ID = B.COMMODITY_ID)",
                    _APPLYPROINST.APPLYPROINST_ID));

                //#Step2.相关入库商品入库工时工料..
                RECCOMMODITY _data = new RECCOMMODITY(_APPLYPROINST);
                // This reads back every receipt line of the order, including lines from an earlier
                // run. The movement-record check below stops those earlier lines from being
                // counted twice.
                List<RECCOMMODITY> _ListRECCOMMODITY = _data.FillCollection("where APPLYPROINST_ID =" + _APPLYPROINST.APPLYPROINST_ID);
                // For each line, zero matching stock rows means a new row may be created, exactly
                // one means that row is updated, and more than one stops the whole order, because
                // there is no rule for choosing between them.
                foreach (RECCOMMODITY _model in _ListRECCOMMODITY)
                {
                    //构建实体对象
                    SERVERPARTSTOCK _sms = new SERVERPARTSTOCK(_APPLYPROINST);
                    //是否存在可用库存量
                    List<SERVERPARTSTOCK> _ListSERVERPARTSTOCK = _sms.FillCollection(@"WHERE 
                        COMMODITY_CODE = '" + EscapeSql(_model.COMMODITY_CODE) + @"' AND MERCHANTS_ID = " + _APPLYPROINST.MERCHANTS_ID +
                        @" AND DEPARTMENT_ID = " + _APPLYPROINST.DEPARTMENT_ID);

                    // A null list is reported as an error without a rollback at that point; the
                    // catch at the end of the method does the rollback instead.
                    if (_ListSERVERPARTSTOCK != null)
                    {
                        //新入库
                        if (_ListSERVERPARTSTOCK.Count == 0)
                        {
                            //由供应商入库
                            if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.由供应商入库)
                            {
                                // The search object is reused as the new row after ResetProperty.
                                // Every value it needs is then assigned from this line and the
                                // order before Insert.
                                _sms.ResetProperty();
                                _sms.PROVINCE_CODE = _APPLYPROINST.PROVINCE_CODE;
                                _sms.COMMODITY_TYPE = _model.COMMODITY_TYPE;
                                _sms.COMMODITY_ID = _model.COMMODITY_ID;
                                _sms.COMMODITY_NAME = _model.COMMODITY_NAME;
                                _sms.COMMODITY_CODE = _model.COMMODITY_CODE;
                                _sms.COMMODITY_BARCODE = _model.COMMODITY_BARCODE;
                                // The new row takes the line's unit prices as they are; there is
                                // nothing in stock yet to average them with.
                                _sms.PURCHASE_TAXPRICE = _model.PURCHASE_TAXPRICE;
                                _sms.PURCHASE_PRICE = _model.PURCHASE_PRICE;
                                // On a stock row, SUPPORT_PRICE is the running tax-inclusive value
                                // and TOTAL_PRICE the running tax-exclusive value. Receiving adds
                                // to both, and write-offs and returns subtract from them.
                                _sms.SUPPORT_PRICE = _model.SUPPORT_PRICE;
                                _sms.TOTAL_PRICE = _model.TOTAL_PRICE;
                                _sms.SERVERPART_ID = _APPLYPROINST.SERVERPART_ID;
                                // Counts for items in the unit 斤 are stored as 500 times the
                                // entered count, so entering 2 stores 1000; every other unit is
                                // stored as entered. Every place that adds to or takes from the
                                // count must apply the same factor.
                                _sms.TOTALCOUNT = _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                // OVERPLUSCOUNT starts equal to TOTALCOUNT. Every change this
                                // class makes moves both counts by the same amount, so any gap
                                // between them comes from changes made outside these methods.
                                _sms.OVERPLUSCOUNT = _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                // A new row is enabled immediately, so later lookups and movements
                                // treat it like any existing enabled row.
                                _sms.OPERATE_STATE = (int)DictionaryEnum.OPERATESTATE.启用;
                                _sms.MERCHANTS_ID = _APPLYPROINST.MERCHANTS_ID;
                                _sms.MERCHANTS_NAME = _APPLYPROINST.MERCHANTS_NAME;

                                _sms.DEPARTMENT_ID = _APPLYPROINST.DEPARTMENT_ID;
                                _sms.DEPARTMENT_NAME = _APPLYPROINST.DEPARTMENT_NAME;

                                _sms.SERVERPARTSHOP_ID = _model.SERVERPARTSHOP_ID;
                                // The row must be inserted before the movement record, because the
                                // record below reads the row id from this object after Insert.
                                _sms.Insert();

                                //入库记录
                                new RTSTOCK(_APPLYPROINST)
                                {
                                    // One record pairs this receipt line with this stock row. The
                                    // single-row branch looks for exactly this pair to decide
                                    // whether a line was already applied.
                                    SERVERPARTSTOCK_ID = _sms.SERVERPARTSTOCK_ID,
                                    RECCOMMODITY_ID = _model.RECCOMMODITY_ID,
                                    RTSTOCKDATE = System.DateTime.Now,
                                    APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                                }.Insert();
                            }
                            else
                            {
                                // The rollback is done before the throw, so the transaction is
                                // already ended when the exception leaves the loop.
                                _APPLYPROINST.Transaction.Rollback();
                                // Only goods from a supplier may open a new stock row here. Any
                                // other order type with no matching row abandons the whole order.
                                throw new Exception("找不到对应的库存商品,不能领用!");
                            }
                        }//存在可用库存
                        else if (_ListSERVERPARTSTOCK.Count == 1)
                        {
                            //更新对象价格
                            _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE + _model.SUPPORT_PRICE;
                            // The incoming line's tax-inclusive and tax-exclusive totals are added
                            // to the row's running values before the averages below, because those
                            // averages divide these new sums by the new remaining count.
                            _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE + _model.TOTAL_PRICE;
                            _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT + _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            // For example, a row holding 1000 for an item in 斤 that receives a
                            // line of 2 ends with 2000 in both TOTALCOUNT and OVERPLUSCOUNT.
                            _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT + _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            // A remaining count of zero would make the average below divide by
                            // zero, so in that case the incoming line's own prices are taken as
                            // they are.
                            if (_ListSERVERPARTSTOCK[0].OVERPLUSCOUNT == 0)
                            {
                                // This branch is also taken when a negative remaining count is
                                // brought to exactly zero by this line.
                                _ListSERVERPARTSTOCK[0].PURCHASE_TAXPRICE = _model.PURCHASE_TAXPRICE;
                                _ListSERVERPARTSTOCK[0].PURCHASE_PRICE = _model.PURCHASE_PRICE;
                            }
                            else
                            {
                                // This is a weighted average over what is left in stock: the
                                // summed tax-inclusive value divided by the remaining count,
                                // turned back into the entered unit. For example, if the value is
                                // 300 and 1000 remain for an item in 斤, the price is 300 / (1000 /
                                // 500) = 150; for any other unit with 30 remaining, it is 300 / 30
                                // = 10.
                                _ListSERVERPARTSTOCK[0].PURCHASE_TAXPRICE = (_ListSERVERPARTSTOCK[0].SUPPORT_PRICE / (_ListSERVERPARTSTOCK[0].OVERPLUSCOUNT / ((_model.COMMODITY_UNIT == "斤") ? 500 : 1))).Value.Round(6);
                                // This is the same average as the line above, using the
                                // tax-exclusive total, rounded to 6 places.
                                _ListSERVERPARTSTOCK[0].PURCHASE_PRICE = (_ListSERVERPARTSTOCK[0].TOTAL_PRICE / (_ListSERVERPARTSTOCK[0].OVERPLUSCOUNT / ((_model.COMMODITY_UNIT == "斤") ? 500 : 1))).Value.Round(6);
                            }


                            // Any movement moves a locked stock row back to enabled; other states
                            // are kept as they are.
                            _ListSERVERPARTSTOCK[0].OPERATE_STATE = (_ListSERVERPARTSTOCK[0].OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _ListSERVERPARTSTOCK[0].OPERATE_STATE;

                            //入库记录
                            if (new RTSTOCK(_APPLYPROINST).FillCollection("WHERE RECCOMMODITY_ID = " + _model.RECCOMMODITY_ID + " AND SERVERPARTSTOCK_ID = " + _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID).Count == 0)
                            {
                                // The row is saved only when this line has no movement record for
                                // it yet. Otherwise the price and count changes made above stay in
                                // memory and are dropped, which keeps a rerun from adding the same
                                // line again.
                                _ListSERVERPARTSTOCK[0].Update();
                                // The record is inserted after the update and pairs this receipt
                                // line with the row, so a later run finds it and skips the line.
                                new RTSTOCK(_APPLYPROINST)
                                {
                                    SERVERPARTSTOCK_ID = _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID,
                                    RECCOMMODITY_ID = _model.RECCOMMODITY_ID,
                                    RTSTOCKDATE = System.DateTime.Now,
                                    APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                                }.Insert();
                            }
                        }
                        else
                        {
                            _APPLYPROINST.Transaction.Rollback();
                            // The message shows the code taken from the first of the duplicate
                            // rows. The rollback comes before the throw, as in the missing-row
                            // case.
                            throw new Exception("编码为：" + _ListSERVERPARTSTOCK[0].COMMODITY_CODE + "库存出现多条!");
                        }
                    }
                    else
                    {
                        throw new Exception("未获取到相关商品信息!");
                    }
                }

                // The follow-up write-offs run only after all lines are in stock, because they
                // take quantity away from the same stock rows.
                AutoPutOutStock(_ListRECCOMMODITY, _APPLYPROINST);

                // AutoPutOutTypeStock reads the same order link that AutoPutOutStock may have just
                // created, so both calls add to one write-off order. An item already written off
                // by the first call is skipped by the second instead of being taken out twice.
                AutoPutOutTypeStock(_ListRECCOMMODITY, _APPLYPROINST);

            }
            catch
            {
                // throw; passes the original exception on with its stack trace after the rollback,
                // so the caller sees the real failure.
                _APPLYPROINST.Transaction.Rollback();
                throw;
            }
            // true is the only value returned; every failure is signalled by an exception.
            return true;
        }

        /// <summary>
        /// 多店的退货处理
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool TargetPutInStock(APPLYPROINST _APPLYPROINST)
        {
            // Transfer receiving follows the steps of PutInStock with two differences: receipt
            // lines are not generated and must already exist, and stock rows are looked up and
            // created under the order's target merchant and department. The supplier update uses a
            // scalar subquery, so a line with no matching order item gets a NULL supplier, and
            // Oracle rejects the whole statement if two order items share a commodity id.
            try
            {
                // This fills each receipt line's supplier from the matching order item. Unlike
                // receiving, it does not generate the receipt lines, so they must already exist
                // for this order.
                new RECCOMMODITY(_APPLYPROINST).ExecuteNonQuery(@"UPDATE SENDREC_STORAGE.T_RECCOMMODITY A SET SUPPLIER_ID = (
                        SELECT SUPPLIER_ID FROM SENDREC_STORAGE.T_APPLYCOMMODITY B 
                        WHERE B.COMMODITY_ID = A.COMMODITY_ID AND A.APPLYPROINST_ID = B.APPLYPROINST_ID) 
                        WHERE APPLYPROINST_ID = " + _APPLYPROINST.APPLYPROINST_ID);

                //#Step2.相关入库商品入库工时工料..
                RECCOMMODITY _data = new RECCOMMODITY(_APPLYPROINST);
                // All receipt lines of the order are read, including any applied in an earlier
                // run. The movement-record check in the single-row branch keeps those lines from
                // being added twice.
                List<RECCOMMODITY> _ListRECCOMMODITY = _data.FillCollection("where APPLYPROINST_ID =" + _APPLYPROINST.APPLYPROINST_ID);
                foreach (RECCOMMODITY _model in _ListRECCOMMODITY)
                {
                    //构建实体对象
                    SERVERPARTSTOCK _sms = new SERVERPARTSTOCK(_APPLYPROINST);
                    //是否存在可用库存量
                    List<SERVERPARTSTOCK> _ListSERVERPARTSTOCK = _sms.FillCollection(@"WHERE COMMODITY_CODE = '" + EscapeSql(_model.COMMODITY_CODE) + 
                        @"' AND MERCHANTS_ID = " + _APPLYPROINST.TARGETMERCHANTS_ID + @" AND DEPARTMENT_ID = " + _APPLYPROINST.TARGETDEPARTMENT_ID);

                    // As in PutInStock, a null list throws without a rollback here and is rolled
                    // back by the catch at the end.
                    if (_ListSERVERPARTSTOCK != null)
                    {
                        //新入库
                        if (_ListSERVERPARTSTOCK.Count == 0)
                        {
                            //调拨入库
                            if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.调拨入库)
                            {
                                // A new target row is only created for a transfer-in order. It
                                // copies this line's prices and scaled counts, as receiving does.
                                _sms.ResetProperty();
                                _sms.PROVINCE_CODE = _APPLYPROINST.PROVINCE_CODE;
                                _sms.COMMODITY_TYPE = _model.COMMODITY_TYPE;
                                _sms.COMMODITY_ID = _model.COMMODITY_ID;
                                _sms.COMMODITY_NAME = _model.COMMODITY_NAME;
                                _sms.COMMODITY_CODE = _model.COMMODITY_CODE;
                                _sms.COMMODITY_BARCODE = _model.COMMODITY_BARCODE;
                                _sms.PURCHASE_TAXPRICE = _model.PURCHASE_TAXPRICE;
                                _sms.PURCHASE_PRICE = _model.PURCHASE_PRICE;
                                _sms.SUPPORT_PRICE = _model.SUPPORT_PRICE;
                                _sms.TOTAL_PRICE = _model.TOTAL_PRICE;
                                // SERVERPART_ID still comes from the order itself, while merchant
                                // and department come from its target fields.
                                _sms.SERVERPART_ID = _APPLYPROINST.SERVERPART_ID;
                                _sms.TOTALCOUNT = _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                _sms.OVERPLUSCOUNT = _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                _sms.OPERATE_STATE = (int)DictionaryEnum.OPERATESTATE.启用;
                                //入库到调入的仓库
                                _sms.MERCHANTS_ID = _APPLYPROINST.TARGETMERCHANTS_ID;
                                _sms.MERCHANTS_NAME = _APPLYPROINST.TARGETMERCHANTS_NAME;
                                _sms.DEPARTMENT_ID = _APPLYPROINST.TARGETDEPARTMENT_ID;
                                _sms.DEPARTMENT_NAME = _APPLYPROINST.TARGETDEPARTMENT_NAME;
                                _sms.SERVERPARTSHOP_ID = _model.SERVERPARTSHOP_ID;
                                // Insert supplies the row id that the movement record below reads.
                                _sms.Insert();

                                //入库记录
                                new RTSTOCK(_APPLYPROINST)
                                {
                                    SERVERPARTSTOCK_ID = _sms.SERVERPARTSTOCK_ID,
                                    RECCOMMODITY_ID = _model.RECCOMMODITY_ID,
                                    RTSTOCKDATE = System.DateTime.Now,
                                    APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                                }.Insert();
                            }
                            else
                            {
                                // Any order type other than a transfer-in with no target row stops
                                // the whole order.
                                _APPLYPROINST.Transaction.Rollback();
                                throw new Exception("找不到对应的库存商品,不能领用!");
                            }
                        }//存在可用库存
                        else if (_ListSERVERPARTSTOCK.Count == 1)
                        {
                            //更新对象价格
                            _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE + _model.SUPPORT_PRICE;
                            // The running totals and counts grow by this line before the averages
                            // are computed, in the same order as in PutInStock.
                            _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE + _model.TOTAL_PRICE;
                            _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT + _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT + _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            // The zero guard and weighted average work as in PutInStock. For
                            // example, a row for an item counted in pieces with a tax-inclusive
                            // value of 80 and 40 remaining gets a price of 80 / 40 = 2.
                            if (_ListSERVERPARTSTOCK[0].OVERPLUSCOUNT == 0)
                            {
                                _ListSERVERPARTSTOCK[0].PURCHASE_TAXPRICE = _model.PURCHASE_TAXPRICE;
                                _ListSERVERPARTSTOCK[0].PURCHASE_PRICE = _model.PURCHASE_PRICE;
                            }
                            else
                            {
                                _ListSERVERPARTSTOCK[0].PURCHASE_TAXPRICE = (_ListSERVERPARTSTOCK[0].SUPPORT_PRICE / (_ListSERVERPARTSTOCK[0].OVERPLUSCOUNT / ((_model.COMMODITY_UNIT == "斤") ? 500 : 1))).Value.Round(6);
                                _ListSERVERPARTSTOCK[0].PURCHASE_PRICE = (_ListSERVERPARTSTOCK[0].TOTAL_PRICE / (_ListSERVERPARTSTOCK[0].OVERPLUSCOUNT / ((_model.COMMODITY_UNIT == "斤") ? 500 : 1))).Value.Round(6);
                            }
                            _ListSERVERPARTSTOCK[0].OPERATE_STATE = (_ListSERVERPARTSTOCK[0].OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _ListSERVERPARTSTOCK[0].OPERATE_STATE;

                            //入库记录
                            if (new RTSTOCK(_APPLYPROINST).FillCollection("WHERE RECCOMMODITY_ID = " + _model.RECCOMMODITY_ID + " AND SERVERPARTSTOCK_ID = " + _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID).Count == 0)
                            {
                                // The row is saved only when this line has no movement record for
                                // it, so a repeated run changes nothing for lines already applied.
                                _ListSERVERPARTSTOCK[0].Update();
                                new RTSTOCK(_APPLYPROINST)
                                {
                                    SERVERPARTSTOCK_ID = _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID,
                                    RECCOMMODITY_ID = _model.RECCOMMODITY_ID,
                                    RTSTOCKDATE = System.DateTime.Now,
                                    APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                                }.Insert();
                            }
                        }
                        else
                        {
                            _APPLYPROINST.Transaction.Rollback();
                            // Duplicate target rows end the order, and the message shows the code
                            // from the first match.
                            throw new Exception("编码为：" + _ListSERVERPARTSTOCK[0].COMMODITY_CODE + "库存出现多条!");
                        }
                    }
                    else
                    {
                        throw new Exception("未获取到相关商品信息!");
                    }
                }


                // The write-offs search stock by the order's own MERCHANTS_ID and DEPARTMENT_ID,
                // not by its target fields. For a transfer they therefore act on the rows under
                // the order's own merchant and department.
                AutoPutOutStock(_ListRECCOMMODITY, _APPLYPROINST);
                AutoPutOutTypeStock(_ListRECCOMMODITY, _APPLYPROINST);

            }
            catch
            {
                _APPLYPROINST.Transaction.Rollback();
                throw;
            }
            return true;
        }
        #endregion

        #region 出库...
        /// <summary>
        /// 出库..
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool PutOutStock(APPLYPROINST _APPLYPROINST)
        {
            // Outgoing generates receipt lines the same way receiving does, except that
            // SUPPLIER_ID is not copied. It then changes the one stock row for each line, keyed by
            // the order's merchant and department. Unlike receiving, it never creates a stock row,
            // never recomputes the purchase prices even when the order type adds stock, and runs
            // no automatic write-off.
            try
            {
                //#Step1.生成相关入库商品信息
                _APPLYPROINST.ExecuteNonQuery(string.Format(
                    @"INSERT INTO SENDREC_STORAGE.T_RECCOMMODITY (RECCOMMODITY_ID,
                        SERVERPARTSTOCK_ID,COMMODITY_ID,COMMODITY_NAME,COMMODITY_CODE,COMMODITY_BARCODE,SERVERPARTSHOP_ID,SERVERPART_ID,
                        UNIT,UNITCOUNT,PURCHASE_COUNT,PURCHASE_TAXPRICE,PURCHASE_PRICE,TOTAL_COUNT,SUPPORT_PRICE,TOTAL_PRICE,
                        COMMODITY_RULE,COMMODITY_WEIGHT,APPLYPROINST_ID,PURCHASEDETAIL_DESC,COMMODITY_TYPE,COMMODITY_UNIT,
                        MATERIALFLOW,DUTY_PARAGRAPH,COMMODITY_PURCHASEPRICE) 
                    SELECT SENDREC_STORAGE.SEQ_RECCOMMODITY.NEXTVAL,NULL,COMMODITY_ID,COMMODITY_NAME,COMMODITY_CODE,COMMODITY_BARCODE,
                        SERVERPARTSHOP_ID,SERVERPART_ID,UNIT,UNITCOUNT,PURCHASE_COUNT,PURCHASE_TAXPRICE,PURCHASE_PRICE,TOTAL_COUNT,
                        TOTAL_TAXPRICE,TOTAL_PRICE,COMMODITY_RULE,COMMODITY_WEIGHT,APPLYPROINST_ID,PURCHASEDETAIL_DESC,COMMODITY_TYPE,
                        COMMODITY_UNIT,NULL,DUTY_PARAGRAPH,COMMODITY_PURCHASEPRICE
                    FROM SENDREC_STORAGE.T_APPLYCOMMODITY A 
                    WHERE A.APPLYPROINST_ID = {0} AND NOT EXISTS (SELECT 1 FROM SENDREC_STORAGE.T_RECCOMMODITY B 
                        WHERE A.APPLYPROINST_ID = B.APPLYPROINST_ID AND A.COMMODITY_ID = B.COMMODITY_ID)",
                    _APPLYPROINST.APPLYPROINST_ID));

                //#Step2.相关入库商品出库工时工料.
                RECCOMMODITY _data = new RECCOMMODITY(_APPLYPROINST);
                // All lines of the order are read back, including any created by an earlier call.
                List<RECCOMMODITY> _ListRECCOMMODITY = _data.FillCollection("where APPLYPROINST_ID =" + _APPLYPROINST.APPLYPROINST_ID);
                // The outgoing direction depends on the order type: goods from a supplier add to
                // stock, while write-offs and transfers subtract. Any other type only re-enables
                // the row and writes a movement record, with no change to quantity.
                foreach (RECCOMMODITY _model in _ListRECCOMMODITY)
                {
                    //构建实体对象
                    SERVERPARTSTOCK _sms = new SERVERPARTSTOCK(_APPLYPROINST);
                    //是否存在可用库存量
                    List<SERVERPARTSTOCK> _ListSERVERPARTSTOCK = _sms.FillCollection("where DEPARTMENT_ID = "
                        + _APPLYPROINST.DEPARTMENT_ID + " AND COMMODITY_CODE = '" + EscapeSql(_model.COMMODITY_CODE) + "' AND MERCHANTS_ID = " + _APPLYPROINST.MERCHANTS_ID);

                    if (_ListSERVERPARTSTOCK != null)
                    {
                        //不存在可用库存
                        if (_ListSERVERPARTSTOCK.Count == 0)
                        {
                            // Outgoing needs an existing row whatever the order type, so a missing
                            // row ends the order.
                            _APPLYPROINST.Transaction.Rollback();
                            throw new Exception("找不到对应的库存商品,不能领用!");
                        }
                        //存在可用库存
                        else if (_ListSERVERPARTSTOCK.Count == 1)
                        {
                            //由供应商入库
                            if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.由供应商入库)
                            {
                                //更新对象价格
                                _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE + _model.SUPPORT_PRICE;
                                // Goods from a supplier add this line's totals and scaled counts,
                                // but the row's PURCHASE_TAXPRICE and PURCHASE_PRICE keep their
                                // old values.
                                _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE + _model.TOTAL_PRICE;
                                _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT + _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT + _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            }
                            //报损
                            else if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.报损)
                            {
                                // A write-off subtracts the line's totals and scaled counts, and
                                // nothing here keeps the counts from going below zero. For
                                // example, writing off 2 in 斤 from a row holding 600 leaves -400.
                                _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE - _model.SUPPORT_PRICE;
                                _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE - _model.TOTAL_PRICE;
                                _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT - _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT - _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            }
                            //调拨
                            else if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.调拨入库)
                            {
                                // A transfer-in order subtracts the same amounts as a write-off.
                                // The row under the order's own merchant and department loses what
                                // TargetPutInStock adds under the target fields.
                                _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE - _model.SUPPORT_PRICE;
                                _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE - _model.TOTAL_PRICE;
                                _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT - _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                                _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT - _model.TOTAL_COUNT * ((_model.COMMODITY_UNIT == "斤") ? 500 : 1);
                            }

                            // Unlocking happens for every order type that reaches this point,
                            // including types that made no change to quantity.
                            _ListSERVERPARTSTOCK[0].OPERATE_STATE = (_ListSERVERPARTSTOCK[0].OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _ListSERVERPARTSTOCK[0].OPERATE_STATE;

                            // This step, unlike receiving, does not check for an existing movement
                            // record, so applying the same order twice changes the stock twice.
                            _ListSERVERPARTSTOCK[0].Update();

                            //出入库记录
                            new RTSTOCK(_APPLYPROINST)
                            {
                                SERVERPARTSTOCK_ID = _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID,
                                RECCOMMODITY_ID = _model.RECCOMMODITY_ID,
                                RTSTOCKDATE = System.DateTime.Now,
                                APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                            }.Insert();
                        }
                        else
                        {
                            _APPLYPROINST.Transaction.Rollback();
                            // Several rows for one code, merchant and department stop the order;
                            // the message names the code of the first.
                            throw new Exception("编码为：" + _ListSERVERPARTSTOCK[0].COMMODITY_CODE + "库存出现多条!");
                        }
                    }
                    else
                    {
                        throw new Exception("未获取到相关商品信息!");
                    }
                }
            }
            catch (Exception err)
            {
                _APPLYPROINST.Transaction.Rollback();
                // The exception is rethrown after the rollback, so callers of the outgoing step
                // see the failure, as callers of the receiving steps do.
                throw err;
            }
            return true;
        }

        /// <summary>
        /// 针对已套商品自动进行反卸
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool AutoPutOutStock(List<RECCOMMODITY> _ListRECCOMMODITY, APPLYPROINST _APPLYPROINST)
        {
            //找出已提布的调拨单单据    
            APPLYPROINST _APPLYPROINSTNEW = null;
            // Items listed in OUTCOMMODITY are written off automatically after receiving. Each
            // matching receipt line is copied into a write-off order linked to the source order
            // through RTPROINST, its full quantity and totals are subtracted from the stock row,
            // and a movement record ties the copy to the row. The earlier link is looked up first,
            // so a repeated call extends the same write-off order. There is no try block here;
            // failures propagate to the calling receive method, which rolls back.
            RTPROINST _p = new RTPROINST(_APPLYPROINST);
            _p.AddSearchParameter("OLDPROINST_ID", _APPLYPROINST.APPLYPROINST_ID);
            // Search serves as a found or not-found test. When it succeeds, NEWPROINST_ID holds
            // the id of the linked write-off order.
            if (_p.Search())
            {
                _APPLYPROINSTNEW = new APPLYPROINST(_APPLYPROINST);
                // If the linked order cannot be selected, a fresh one is made on the first
                // matching item. The old link row stays, and a second link is added next to it.
                if (!_APPLYPROINSTNEW.Select(_p.NEWPROINST_ID))
                {
                    _APPLYPROINSTNEW = null;
                }
            }

            foreach (RECCOMMODITY _RECCOMMODITY in _ListRECCOMMODITY)
            {
                if (_APPLYPROINSTNEW != null)
                {
                    // The existing-line check is made against the write-off order and matches on
                    // commodity id, so that order holds at most one automatic line per item.
                    RECCOMMODITY _exist = new RECCOMMODITY(_APPLYPROINSTNEW);
                    _exist.AddSearchParameter("APPLYPROINST_ID", _APPLYPROINSTNEW.APPLYPROINST_ID);
                    _exist.AddSearchParameter("COMMODITY_ID", _RECCOMMODITY.COMMODITY_ID);
                    if (_exist.Search())
                    {
                        // Skipping here means an item already written off, whether by this method
                        // or by AutoPutOutTypeStock through the same link, is not taken out of
                        // stock again.
                        continue;
                    }
                }

                //过滤提布类型的商品
                OUTCOMMODITY _o = new OUTCOMMODITY(_APPLYPROINST);
                // GetCount over OUTCOMMODITY by commodity id decides whether a line is written
                // off, and any count above zero qualifies. Lines that do not qualify leave the
                // stock as receiving set it.
                if (_o.GetCount("where COMMODITY_ID = " + _RECCOMMODITY.COMMODITY_ID) > 0)
                {
                    // The write-off order is created lazily on the first matching item, unless an
                    // earlier run already linked one, and shared by the rest. The RTPROINST row
                    // links it to the source order so it can be
                    // found again later.
                    if (_APPLYPROINSTNEW == null)
                    {
                        _APPLYPROINSTNEW = new APPLYPROINST(_APPLYPROINST);
                        // Only the type and id are replaced after copying, so the write-off order
                        // keeps every other value it copied from the source order.
                        _APPLYPROINSTNEW.CopyFrom(_APPLYPROINST);
                        _APPLYPROINSTNEW.APPLYPROINST_TYPE = (short)DictionaryEnum.APPLYPROINST_TYPE.报损;
                        // Clearing the id lets Insert give the copied order a new key instead of
                        // overwriting the source order.
                        _APPLYPROINSTNEW.APPLYPROINST_ID = null;
                        // The link row and every copied line below read the id that this Insert
                        // leaves on the order object.
                        _APPLYPROINSTNEW.Insert();
                        //插入记录
                        new RTPROINST(_APPLYPROINST) { OLDPROINST_ID = _APPLYPROINST.APPLYPROINST_ID, NEWPROINST_ID = _APPLYPROINSTNEW.APPLYPROINST_ID }.Insert();
                    }
                    //构建实体对象
                    RECCOMMODITY _RECCOMMODITYNEW = new RECCOMMODITY(_APPLYPROINST);
                    // The copy keeps the source line's quantity and totals, and those are the
                    // amounts subtracted from stock below.
                    _RECCOMMODITYNEW.CopyFrom(_RECCOMMODITY);
                    // Lines added by the automatic write-off are marked with MATERIALFLOW 9000,
                    // while lines generated from the order are left NULL.
                    _RECCOMMODITYNEW.MATERIALFLOW = 9000;
                    _RECCOMMODITYNEW.APPLYPROINST_ID = _APPLYPROINSTNEW.APPLYPROINST_ID;
                    // Clearing the line id makes this a second line and leaves the source receipt
                    // line on the receiving order untouched.
                    _RECCOMMODITYNEW.RECCOMMODITY_ID = null;
                    _RECCOMMODITYNEW.Insert();

                    //构建实体对象
                    SERVERPARTSTOCK _SERVERPARTSTOCK = new SERVERPARTSTOCK(_APPLYPROINST);
                    // The stock row is the one PutInStock keeps for the order's merchant and department.
                    _SERVERPARTSTOCK.AddSearchParameter("COMMODITY_CODE", _RECCOMMODITY.COMMODITY_CODE);
                    _SERVERPARTSTOCK.AddSearchParameter("MERCHANTS_ID", _APPLYPROINST.MERCHANTS_ID);
                    _SERVERPARTSTOCK.AddSearchParameter("DEPARTMENT_ID", _APPLYPROINST.DEPARTMENT_ID);
                    // Search loads the matching row into this object. When called from PutInStock,
                    // its values already include the quantity just received for this line.
                    _SERVERPARTSTOCK.Search();

                    // The movement record pairs the new write-off line, not the source line, with
                    // the stock row, and it belongs to the write-off order.
                    new RTSTOCK(_APPLYPROINST)
                    {
                        SERVERPARTSTOCK_ID = _SERVERPARTSTOCK.SERVERPARTSTOCK_ID,
                        RECCOMMODITY_ID = _RECCOMMODITYNEW.RECCOMMODITY_ID,
                        RTSTOCKDATE = System.DateTime.Now,
                        APPLYPROINST_ID = _APPLYPROINSTNEW.APPLYPROINST_ID
                    }.Insert();

                    // For example, a line received as 3 in 斤 with a tax-inclusive total of 45
                    // takes 1500 off both counts and 45 off SUPPORT_PRICE, which undoes exactly
                    // what PutInStock added for it.
                    _SERVERPARTSTOCK.SUPPORT_PRICE = _SERVERPARTSTOCK.SUPPORT_PRICE - _RECCOMMODITYNEW.SUPPORT_PRICE;
                    _SERVERPARTSTOCK.TOTAL_PRICE = _SERVERPARTSTOCK.TOTAL_PRICE - _RECCOMMODITYNEW.TOTAL_PRICE;
                    // The 斤 factor is taken from the source line, which has the same unit as the
                    // copied line.
                    _SERVERPARTSTOCK.OVERPLUSCOUNT = _SERVERPARTSTOCK.OVERPLUSCOUNT - _RECCOMMODITYNEW.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);
                    // Purchase prices on the row are not recomputed here, so the average set
                    // during receiving remains.
                    _SERVERPARTSTOCK.TOTALCOUNT = _SERVERPARTSTOCK.TOTALCOUNT - _RECCOMMODITYNEW.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);

                    _SERVERPARTSTOCK.OPERATE_STATE = (_SERVERPARTSTOCK.OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _SERVERPARTSTOCK.OPERATE_STATE;

                    // The row is reloaded and saved once per written-off line, so two qualifying
                    // lines with the same code each subtract from the row's latest saved values.
                    _SERVERPARTSTOCK.Update();
                }
            }
            // true is returned even when no line qualified and no write-off order was created.
            return true;
        }


        /// <summary>
        /// 针对已套商品自动进行反卸
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool AutoPutOutTypeStock(List<RECCOMMODITY> _ListRECCOMMODITY, APPLYPROINST _APPLYPROINST)
        {
            //找出已提布的调拨单单据    
            APPLYPROINST _APPLYPROINSTNEW = null;
            //如果已经做过则重做
            RTPROINST _p = new RTPROINST(_APPLYPROINST);
            // If an earlier run already linked a write-off order to this source order, it is
            // loaded and reused, so a second run adds to it instead of creating another.
            _p.AddSearchParameter("OLDPROINST_ID", _APPLYPROINST.APPLYPROINST_ID);
            if (_p.Search())
            {
                _APPLYPROINSTNEW = new APPLYPROINST(_APPLYPROINST);
                // If the linked order can no longer be loaded, a new one is created below instead.
                if (!_APPLYPROINSTNEW.Select(_p.NEWPROINST_ID))
                {
                    _APPLYPROINSTNEW = null;
                }
            }

            // The loop repeats AutoPutOutStock's write-off with a different filter: items linked
            // through T_RTCUSTOMTYPE to a custom type whose CONTROL_STATE is 1. Because it reads
            // the same RTPROINST link, when it runs after AutoPutOutStock it adds to the write-off
            // order that call created.
            foreach (RECCOMMODITY _RECCOMMODITY in _ListRECCOMMODITY)
            {
                //出库记录类型已经做过则此商品不做处理
                if (_APPLYPROINSTNEW != null)
                {
                    RECCOMMODITY _exist = new RECCOMMODITY(_APPLYPROINSTNEW);
                    _exist.AddSearchParameter("APPLYPROINST_ID", _APPLYPROINSTNEW.APPLYPROINST_ID);
                    _exist.AddSearchParameter("COMMODITY_ID", _RECCOMMODITY.COMMODITY_ID);
                    // An item that already has a line in the reused write-off order is skipped, so
                    // repeated runs do not take its quantity off stock a second time.
                    if (_exist.Search())
                    {
                        continue;
                    }
                }

                //过滤提布类型的商品
                if (new OUTCOMMODITY(_APPLYPROINST).ExecuteDataTable("SELECT 1 FROM SENDREC_STORAGE.T_CUSTOMTYPE A,SENDREC_STORAGE.T_RTCUSTOMTYPE B WHERE A.CUSTOMTYPE_ID = B.CUSTOMTYPE_ID "
                    + "AND A.CONTROL_STATE = 1 AND B.COMMODITY_ID = " + _RECCOMMODITY.COMMODITY_ID).Rows.Count > 0)
                {
                    // The filter above only counts rows, so one link from the item to any custom
                    // type with CONTROL_STATE 1 is enough. The write-off order is then created on
                    // the first such item, unless one was loaded earlier or created by
                    // AutoPutOutStock.
                    if (_APPLYPROINSTNEW == null)
                    {
                        _APPLYPROINSTNEW = new APPLYPROINST(_APPLYPROINST);
                        _APPLYPROINSTNEW.CopyFrom(_APPLYPROINST);
                        // The type is set before Insert, so the stored order is a write-off from
                        // the start.
                        _APPLYPROINSTNEW.APPLYPROINST_TYPE = (short)DictionaryEnum.APPLYPROINST_TYPE.报损;
                        _APPLYPROINSTNEW.APPLYPROINST_ID = null;
                        _APPLYPROINSTNEW.Insert();
                        //插入记录
                        new RTPROINST(_APPLYPROINST) { OLDPROINST_ID = _APPLYPROINST.APPLYPROINST_ID, NEWPROINST_ID = _APPLYPROINSTNEW.APPLYPROINST_ID }.Insert();
                    }
                    //构建实体对象
                    RECCOMMODITY _RECCOMMODITYNEW = new RECCOMMODITY(_APPLYPROINST);
                    // The copy keeps the source line's quantity and totals. Only its order, id and
                    // marker change before Insert, so the order of these assignments does not
                    // matter.
                    _RECCOMMODITYNEW.CopyFrom(_RECCOMMODITY);
                    _RECCOMMODITYNEW.APPLYPROINST_ID = _APPLYPROINSTNEW.APPLYPROINST_ID;
                    _RECCOMMODITYNEW.RECCOMMODITY_ID = null;
                    // This uses the same 9000 marker as the lines written by AutoPutOutStock.
                    _RECCOMMODITYNEW.MATERIALFLOW = 9000;
                    _RECCOMMODITYNEW.Insert();

                    //构建实体对象
                    SERVERPARTSTOCK _SERVERPARTSTOCK = new SERVERPARTSTOCK(_APPLYPROINST);
                    // The stock row is found with the source order's merchant and department, the
                    // same key AutoPutOutStock uses.
                    _SERVERPARTSTOCK.AddSearchParameter("COMMODITY_CODE", _RECCOMMODITY.COMMODITY_CODE);
                    _SERVERPARTSTOCK.AddSearchParameter("MERCHANTS_ID", _APPLYPROINST.MERCHANTS_ID);
                    _SERVERPARTSTOCK.AddSearchParameter("DEPARTMENT_ID", _APPLYPROINST.DEPARTMENT_ID);
                    _SERVERPARTSTOCK.Search();

                    // Each written-off line gets its own movement record under the write-off
                    // order.
                    new RTSTOCK(_APPLYPROINST)
                    {
                        SERVERPARTSTOCK_ID = _SERVERPARTSTOCK.SERVERPARTSTOCK_ID,
                        RECCOMMODITY_ID = _RECCOMMODITYNEW.RECCOMMODITY_ID,
                        RTSTOCKDATE = System.DateTime.Now,
                        APPLYPROINST_ID = _APPLYPROINSTNEW.APPLYPROINST_ID
                    }.Insert();

                    // Both running totals and both counts fall by the copied line's amounts,
                    // scaled by 500 for 斤, so a line of 4 in 斤 removes 2000.
                    _SERVERPARTSTOCK.SUPPORT_PRICE = _SERVERPARTSTOCK.SUPPORT_PRICE - _RECCOMMODITYNEW.SUPPORT_PRICE;
                    _SERVERPARTSTOCK.TOTAL_PRICE = _SERVERPARTSTOCK.TOTAL_PRICE - _RECCOMMODITYNEW.TOTAL_PRICE;
                    _SERVERPARTSTOCK.OVERPLUSCOUNT = _SERVERPARTSTOCK.OVERPLUSCOUNT - _RECCOMMODITYNEW.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);
                    _SERVERPARTSTOCK.TOTALCOUNT = _SERVERPARTSTOCK.TOTALCOUNT - _RECCOMMODITYNEW.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);

                    _SERVERPARTSTOCK.OPERATE_STATE = (_SERVERPARTSTOCK.OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _SERVERPARTSTOCK.OPERATE_STATE;

                    _SERVERPARTSTOCK.Update();
                }
            }
            return true;
        }
        #endregion

        #region 更新供应商信息..
        /// <summary>
        /// 插入供应商
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool InsertSupplier(APPLYPROINST _APPLYPROINST)
        {
            // Supplier price lists are refreshed from the order's receipt lines. For each line
            // with a supplier, the item master decides whether a retail row keyed by supplier and
            // code or a part or set row keyed by supplier and item id is updated or inserted, in
            // both cases with the line's prices. The lines are read before the try, so an error
            // while reading them is not rolled back here.
            List<RECCOMMODITY> _data = new RECCOMMODITY(_APPLYPROINST).FillCollection("where APPLYPROINST_ID=" + _APPLYPROINST.APPLYPROINST_ID);
            try
            {
                foreach (RECCOMMODITY _RECCOMMODITY in _data)
                {
                    // A supplier set on the line takes priority over the order's supplier; lines
                    // with neither are skipped.
                    int? _MERCHANTS_ID = _RECCOMMODITY.SUPPLIER_ID == null ? _APPLYPROINST.SUPPLIER_ID : _RECCOMMODITY.SUPPLIER_ID;
                    // The chosen supplier id is stored as MERCHANTS_ID on the price rows, so
                    // suppliers are keyed there in the same column as merchants.
                    if (_MERCHANTS_ID != null)
                    {
                        SuperMap.RealEstate.Coop.Merchant.Business.COMMODITY _COMMODITY = new SuperMap.RealEstate.Coop.Merchant.Business.COMMODITY(_APPLYPROINST);
                        // The item master decides the branch: type 3000 goes to the retail table,
                        // 1000 and 2000 to the per-id table, and any other type gets no price row.
                        _COMMODITY.COMMODITY_ID = _RECCOMMODITY.COMMODITY_ID;
                        // Items not found in the item master are skipped without an error.
                        if (_COMMODITY.Select())
                        {
                            #region 保存供应商提供的商品
                            //零售商品
                            if (_COMMODITY.COMMODITY_TYPE == "3000")
                            {
                                // Retail items keep one supplier price row per supplier and item
                                // code, not per item id, so several item ids sharing a code fall
                                // onto the same row.
                                RTSUPPCOMM_RETAIL _RTSUPPCOMM = new RTSUPPCOMM_RETAIL(_APPLYPROINST);
                                List<RTSUPPCOMM_RETAIL> _retailget = _RTSUPPCOMM.FillCollection("WHERE MERCHANTS_ID = " + _MERCHANTS_ID + " AND COMMODITY_CODE = '" + EscapeSql(_RECCOMMODITY.COMMODITY_CODE) + "'");
                                if (_retailget.Count > 0)
                                {
                                    // When several retail rows exist for one supplier and code,
                                    // only the first one returned is updated.
                                    _RTSUPPCOMM = _retailget[0];
                                    // COMMODITY_PRICE takes the tax-inclusive unit price and
                                    // COMMODITY_PURCHASEPRICE the tax-exclusive one, replacing
                                    // whatever the row held.
                                    _RTSUPPCOMM.COMMODITY_PRICE = _RECCOMMODITY.PURCHASE_TAXPRICE;
                                    _RTSUPPCOMM.COMMODITY_PURCHASEPRICE = _RECCOMMODITY.PURCHASE_PRICE;
                                    _RTSUPPCOMM.DUTY_PARAGRAPH = _RECCOMMODITY.DUTY_PARAGRAPH;
                                    _RTSUPPCOMM.COMMODITY_NAME = _RECCOMMODITY.COMMODITY_NAME;
                                    // Updating an entry also marks it valid again and refreshes
                                    // its registration date.
                                    _RTSUPPCOMM.ISVALID = 1;
                                    _RTSUPPCOMM.REG_DATE = System.DateTime.Now;
                                    // Wrapping both sides in commas makes the match whole-id only,
                                    // so id 12 is not taken as already listed when the row holds
                                    // "112,5".
                                    if (!string.Concat(",", _RTSUPPCOMM.COMMODITY_ID, ",").Contains("," + _COMMODITY.COMMODITY_ID + ","))
                                    {
                                        // The id is appended to the comma list, with no leading
                                        // comma when the list is empty, so an item that shares a
                                        // code with others is recorded only once.
                                        _RTSUPPCOMM.COMMODITY_ID = _RTSUPPCOMM.COMMODITY_ID + (string.IsNullOrWhiteSpace(_RTSUPPCOMM.COMMODITY_ID) ? "" : ",") + _COMMODITY.COMMODITY_ID;
                                    }
                                    _RTSUPPCOMM.Update();
                                }
                                else
                                {
                                    // The new row takes its code from the item master, while the
                                    // search above matched on the receipt line's code.
                                    _RTSUPPCOMM.ResetProperty();
                                    _RTSUPPCOMM.COMMODITY_CODE = _COMMODITY.COMMODITY_CODE;
                                    _RTSUPPCOMM.COMMODITY_PRICE = _RECCOMMODITY.PURCHASE_TAXPRICE;
                                    _RTSUPPCOMM.COMMODITY_PURCHASEPRICE = _RECCOMMODITY.PURCHASE_PRICE;
                                    _RTSUPPCOMM.DUTY_PARAGRAPH = _RECCOMMODITY.DUTY_PARAGRAPH;
                                    _RTSUPPCOMM.COMMODITY_NAME = _RECCOMMODITY.COMMODITY_NAME;
                                    _RTSUPPCOMM.ISVALID = 1;
                                    _RTSUPPCOMM.REG_DATE = System.DateTime.Now;
                                    _RTSUPPCOMM.MERCHANTS_ID = _MERCHANTS_ID;
                                    // The item id is stored as text here, because for retail
                                    // entries this column holds a comma-separated id list.
                                    _RTSUPPCOMM.COMMODITY_ID = _RECCOMMODITY.COMMODITY_ID.ToString();
                                    _RTSUPPCOMM.Insert();
                                }
                            }
                            //零件商品或套装商品
                            else if (_COMMODITY.COMMODITY_TYPE == "1000" || _COMMODITY.COMMODITY_TYPE == "2000")
                            {
                                // Part and set items keep one price row per supplier and item id.
                                RTSUPPCOMM _RTSUPPCOMM = new RTSUPPCOMM(_APPLYPROINST);
                                // The row is matched on supplier and item id, and the row Search
                                // loads is the one updated.
                                _RTSUPPCOMM.AddSearchParameter("MERCHANTS_ID", _MERCHANTS_ID);
                                _RTSUPPCOMM.AddSearchParameter("COMMODITY_ID", _RECCOMMODITY.COMMODITY_ID);
                                if (_RTSUPPCOMM.Search())
                                {
                                    _RTSUPPCOMM.COMMODITY_PRICE = _RECCOMMODITY.PURCHASE_TAXPRICE;
                                    _RTSUPPCOMM.COMMODITY_PURCHASEPRICE = _RECCOMMODITY.PURCHASE_PRICE;
                                    _RTSUPPCOMM.DUTY_PARAGRAPH = _RECCOMMODITY.DUTY_PARAGRAPH;
                                    _RTSUPPCOMM.COMMODITY_NAME = _RECCOMMODITY.COMMODITY_NAME;
                                    _RTSUPPCOMM.ISVALID = 1;
                                    _RTSUPPCOMM.REG_DATE = System.DateTime.Now;
                                    _RTSUPPCOMM.Update();
                                }
                                else
                                {
                                    _RTSUPPCOMM.ResetProperty();
                                    _RTSUPPCOMM.COMMODITY_PRICE = _RECCOMMODITY.PURCHASE_TAXPRICE;
                                    _RTSUPPCOMM.COMMODITY_PURCHASEPRICE = _RECCOMMODITY.PURCHASE_PRICE;
                                    _RTSUPPCOMM.DUTY_PARAGRAPH = _RECCOMMODITY.DUTY_PARAGRAPH;
                                    _RTSUPPCOMM.COMMODITY_NAME = _RECCOMMODITY.COMMODITY_NAME;
                                    _RTSUPPCOMM.ISVALID = 1;
                                    _RTSUPPCOMM.REG_DATE = System.DateTime.Now;
                                    _RTSUPPCOMM.MERCHANTS_ID = _MERCHANTS_ID;
                                    // Unlike the retail table, COMMODITY_ID here holds the single
                                    // numeric item id.
                                    _RTSUPPCOMM.COMMODITY_ID = _RECCOMMODITY.COMMODITY_ID;
                                    _RTSUPPCOMM.Insert();
                                }
                            }
                            #endregion
                        }
                    }
                }

            }
            catch (Exception err)
            {
                _APPLYPROINST.Transaction.Rollback();
                throw err;
            }
            // true means every line was either handled or skipped without an error.
            return true;
        }

        /// <summary>
        /// 退货
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool BackStock(APPLYPROINST _APPLYPROINST, int PassportInfoID, string UserName, out string strMsg, bool NewModle = false)
        {
            // Returns are built from the order items. Each item becomes a BACKCOMMODITY line, may
            // get a supplier link, and is subtracted from the stock row for the order's merchant
            // and department, with a movement record. Unlike the other entry points, this method
            // does not throw: every failure rolls back and returns false with strMsg set, and
            // strMsg stays empty on success.
            strMsg = string.Empty;
            try
            {
                // Items come directly from the order's APPLYCOMMODITY rows, so no receipt lines
                // need to exist for a return.
                foreach (APPLYCOMMODITY _item in new APPLYCOMMODITY(_APPLYPROINST).FillCollection("where APPLYPROINST_ID ="+ _APPLYPROINST.APPLYPROINST_ID))
                {
                    BACKCOMMODITY _BACKCOMMODITY = new BACKCOMMODITY(_APPLYPROINST);
                    _BACKCOMMODITY.APPLYPROINST_ID = _item.APPLYPROINST_ID;
                    // The returned line's BACKAPPLYPROINST_ID and SUPPLIER_ID are filled from the
                    // item's SERVERPART_ID and SERVERPARTSHOP_ID. Later steps read these fields
                    // with that meaning.
                    _BACKCOMMODITY.BACKAPPLYPROINST_ID = _item.SERVERPART_ID;
                    _BACKCOMMODITY.SUPPLIER_ID = _item.SERVERPARTSHOP_ID;
                    _BACKCOMMODITY.COMMODITY_ID = _item.COMMODITY_ID;
                    _BACKCOMMODITY.COMMODITY_CODE = _item.COMMODITY_CODE;
                    _BACKCOMMODITY.COMMODITY_NAME = _item.COMMODITY_NAME;
                    _BACKCOMMODITY.COMMODITY_BARCODE = _item.COMMODITY_BARCODE;
                    _BACKCOMMODITY.COMMODITY_RULE = _item.COMMODITY_RULE;
                    _BACKCOMMODITY.COMMODITY_TYPE = _item.COMMODITY_TYPE;
                    _BACKCOMMODITY.COMMODITY_WEIGHT = _item.COMMODITY_WEIGHT;
                    _BACKCOMMODITY.UNIT = _item.UNIT;
                    _BACKCOMMODITY.UNITCOUNT = _item.UNITCOUNT;
                    // BACK_COUNT holds the purchase count, while TOTAL_COUNT, the value later
                    // subtracted from stock, holds the total count.
                    _BACKCOMMODITY.BACK_COUNT = _item.PURCHASE_COUNT;
                    // The price names swap here: the returned line's PURCHASE_PRICE and
                    // TOTAL_PRICE take the item's tax-inclusive values, and the NOTAX fields take
                    // the tax-exclusive ones.
                    _BACKCOMMODITY.PURCHASE_PRICE = _item.PURCHASE_TAXPRICE;
                    _BACKCOMMODITY.PURCHASE_NOTAXPRICE = _item.PURCHASE_PRICE;
                    _BACKCOMMODITY.TOTAL_COUNT = _item.TOTAL_COUNT;
                    _BACKCOMMODITY.TOTAL_PRICE = _item.TOTAL_TAXPRICE;
                    _BACKCOMMODITY.TOTAL_NOTAXPRICE = _item.TOTAL_PRICE;
                    _BACKCOMMODITY.DUTY_PARAGRAPH = _item.DUTY_PARAGRAPH;
                    _BACKCOMMODITY.BACK_DESC = _item.PURCHASEDETAIL_DESC;
                    _BACKCOMMODITY.MERCHANTS_ID = _APPLYPROINST.MERCHANTS_ID;
                    _BACKCOMMODITY.MERCHANTS_NAME = _APPLYPROINST.MERCHANTS_NAME;
                    // Insert gives the line the BACKCOMMODITY_ID that the link row and the
                    // movement record below use.
                    _BACKCOMMODITY.Insert();

                    // With no shop id on the item, the supplier link step is skipped, but the
                    // stock change still happens.
                    if (_BACKCOMMODITY.SUPPLIER_ID != null)
                    {
                        // The supplier link is rewritten only when NewModle is set and no link
                        // with this supplier exists for the order. Existing links for the order
                        // are deleted first, so one link row per order is kept.
                        if ((_BACKCOMMODITY.ExecuteDataTable(
                            @"SELECT 1 FROM COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = " + _BACKCOMMODITY.APPLYPROINST_ID
                            + " AND FORMATTABLE_NAME = 'T_BACKCOMMODITY' AND NEXTTABLE_ID = " + _BACKCOMMODITY.SUPPLIER_ID
                            + " AND FORMATUSER_NAME = 'SENDREC_STORAGE' AND NEXTTABLE_NAME = 'T_MERCHANTS' AND NEXTUSER_NAME = 'COOP_MERCHANT'").Rows.Count == 0) && NewModle)
                        {
                            _BACKCOMMODITY.ExecuteNonQuery("DELETE FROM COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = " + _BACKCOMMODITY.APPLYPROINST_ID + " AND FORMATTABLE_NAME = 'T_BACKCOMMODITY' AND FORMATUSER_NAME = 'SENDREC_STORAGE'");
                            // FORMATTABLE_ID here is the returned line's id, while the existence
                            // check and the delete above match on the order id.
                            _BACKCOMMODITY.ExecuteNonQuery(string.Format(@"INSERT INTO COOP_MERCHANT.T_RELATIONTABLES (
                            RELATIONTABLES_ID,FORMATTABLE_ID,FORMATTABLE_NAME,FORMATUSER_NAME,
                            NEXTTABLE_ID,NEXTTABLE_NAME,NEXTUSER_NAME,STAFF_ID,STAFF_NAME,RELATE_DATE)
                        VALUES (COOP_MERCHANT.SEQ_RELATIONTABLES.NEXTVAL,{0},'T_BACKCOMMODITY','SENDREC_STORAGE',
                            {1},'T_MERCHANTS','COOP_MERCHANT',{2},'{3}',SYSDATE)",
                                        _BACKCOMMODITY.BACKCOMMODITY_ID, _BACKCOMMODITY.SUPPLIER_ID,
                                        PassportInfoID, EscapeSql(UserName)));
                        }
                    }

                    //从库存中减少退货量
                    SERVERPARTSTOCK _sms = new SERVERPARTSTOCK(_APPLYPROINST);
                    //是否存在可用库存量
                    List<SERVERPARTSTOCK> _ListSERVERPARTSTOCK = _sms.FillCollection(
                        @" WHERE MERCHANTS_ID = " + _APPLYPROINST.MERCHANTS_ID + @" AND DEPARTMENT_ID = " + _APPLYPROINST.DEPARTMENT_ID +
                        @" AND COMMODITY_CODE='" + EscapeSql(_BACKCOMMODITY.COMMODITY_CODE) + @"'");
                    // When no stock row matches, the transaction is rolled back and false is
                    // returned. strMsg tells the caller which item, merchant and department
                    // failed.
                    if (_ListSERVERPARTSTOCK.Count == 0)
                    {
                        _APPLYPROINST.Transaction.Rollback();
                        // For example, an item named A with code 01, under merchant M and
                        // department D, gives A[M-01-D] followed by the fixed text.
                        strMsg = _item.COMMODITY_NAME + '[' + _APPLYPROINST.MERCHANTS_NAME + '-' + _item.COMMODITY_CODE + '-' + _APPLYPROINST.DEPARTMENT_NAME + ']' + "找不到对应的库存商品,不能退货!";
                        return false;
                    }
                    else if (_ListSERVERPARTSTOCK.Count == 1)
                    {
                        // The 500 factor is taken from the item master here, not from the order
                        // line; if the item is not found, counts are used unchanged.
                        int multiple = 1;
                        SuperMap.RealEstate.Coop.Merchant.Business.COMMODITY _COMMODITY = new SuperMap.RealEstate.Coop.Merchant.Business.COMMODITY(_APPLYPROINST);
                        _COMMODITY.COMMODITY_ID = _BACKCOMMODITY.COMMODITY_ID;
                        if (_COMMODITY.Select())
                        {
                            // For example, returning a TOTAL_COUNT of 3 for an item in 斤 removes
                            // 1500 from both counts.
                            multiple = (_COMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1;
                        }

                        //脱扣退货总金额是否扣除
                        _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE - _BACKCOMMODITY.TOTAL_PRICE;
                        // SUPPORT_PRICE falls by the tax-inclusive total and TOTAL_PRICE by the
                        // tax-exclusive total, matching how receiving added them. The purchase
                        // prices are left unchanged.
                        _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE - _BACKCOMMODITY.TOTAL_NOTAXPRICE;
                        _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT - _BACKCOMMODITY.TOTAL_COUNT * multiple;
                        //剩余库存量
                        _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT - _BACKCOMMODITY.TOTAL_COUNT * multiple;
                        //更新库存状态
                        _ListSERVERPARTSTOCK[0].OPERATE_STATE = (_ListSERVERPARTSTOCK[0].OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _ListSERVERPARTSTOCK[0].OPERATE_STATE;
                        // The row is updated without checking for an earlier movement record, so
                        // returning the same order twice subtracts twice.
                        _ListSERVERPARTSTOCK[0].Update();
                        //入出库记录
                        new RTSTOCK(_APPLYPROINST)
                        {
                            // Here the movement record's RECCOMMODITY_ID column holds the returned
                            // line's BACKCOMMODITY_ID, not a receipt line id.
                            SERVERPARTSTOCK_ID = _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID,
                            RECCOMMODITY_ID = _BACKCOMMODITY.BACKCOMMODITY_ID,
                            RTSTOCKDATE = System.DateTime.Now,
                            APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                        }.Insert();
                    }
                    else
                    {
                        _APPLYPROINST.Transaction.Rollback();
                        // Several rows for the same merchant, department and code stop the return,
                        // with the same message layout as the missing-row case.
                        strMsg = _item.COMMODITY_NAME + '[' + _APPLYPROINST.MERCHANTS_NAME + '-' + _item.COMMODITY_CODE + '-' + _APPLYPROINST.DEPARTMENT_NAME + ']' + "库存出现多条!不允许退货";
                        return false;
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, including one from the database, becomes a false result with its
                // message in strMsg instead of being rethrown.
                _APPLYPROINST.Transaction.Rollback();
                strMsg = err.Message;
                return false;
            }
            return true;
        }


        /// <summary>
        /// 提布
        /// </summary>
        /// <param name="_APPLYPROINST"></param>
        /// <returns></returns>
        public static bool PutOutJustStock(APPLYPROINST _APPLYPROINST)
        {
            // This variant works from the order's in-memory RecCommodityList instead of reading
            // receipt lines, and it writes no receipt lines itself. It matches stock rows by
            // SERVERPART_ID and code only, without merchant or department. Supplier orders add to
            // stock, write-offs subtract, and other types only rewrite the row and add a movement
            // record.
            try
            {
                foreach (RECCOMMODITY _RECCOMMODITY in _APPLYPROINST.RecCommodityList)
                {
                    //构建实体对象
                    SERVERPARTSTOCK _sms = new SERVERPARTSTOCK(_APPLYPROINST);
                    //是否存在可用库存量
                    List<SERVERPARTSTOCK> _ListSERVERPARTSTOCK = _sms.FillCollection("where SERVERPART_ID = " + _APPLYPROINST.SERVERPART_ID + " AND COMMODITY_CODE='" + EscapeSql(_RECCOMMODITY.COMMODITY_CODE) + "'");

                    // A list with more than one row falls through every branch below, so such a
                    // line changes nothing and gets no movement record.
                    if (_ListSERVERPARTSTOCK.Count == 0)
                    {
                        if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.由供应商入库)
                        {
                            //增加库存商品
                            _sms.ResetProperty();
                            _sms.COMMODITY_TYPE = _RECCOMMODITY.COMMODITY_TYPE;
                            _sms.COMMODITY_ID = _RECCOMMODITY.COMMODITY_ID;
                            _sms.COMMODITY_NAME = _RECCOMMODITY.COMMODITY_NAME;
                            _sms.COMMODITY_CODE = _RECCOMMODITY.COMMODITY_CODE;
                            _sms.COMMODITY_BARCODE = _RECCOMMODITY.COMMODITY_BARCODE;

                            _sms.SERVERPART_ID = _APPLYPROINST.SERVERPART_ID;

                            _sms.SUPPORT_PRICE = _RECCOMMODITY.SUPPORT_PRICE;
                            _sms.TOTAL_PRICE = _RECCOMMODITY.TOTAL_PRICE;
                            // As in the other paths, counts here are multiplied by 500 for 斤,
                            // but no price, merchant or department is set on a new row.
                            _sms.TOTALCOUNT = _RECCOMMODITY.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);
                            _sms.OVERPLUSCOUNT = _RECCOMMODITY.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);

                            _sms.OPERATE_STATE = (int)DictionaryEnum.OPERATESTATE.启用;
                            // Insert gives the new row the id that the movement record below
                            // reads.
                            _sms.Insert();
                            //入库记录
                            new RTSTOCK(_APPLYPROINST)
                            {
                                SERVERPARTSTOCK_ID = _sms.SERVERPARTSTOCK_ID,
                                RECCOMMODITY_ID = _RECCOMMODITY.RECCOMMODITY_ID,
                                RTSTOCKDATE = System.DateTime.Now,
                                APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                            }.Insert();
                        }
                        else
                        {
                            // A missing stock row is an error for every order type except goods
                            // from a supplier.
                            _APPLYPROINST.Transaction.Rollback();
                            throw new Exception("找不到对应的库存商品,不能出库!");
                        }
                    }
                    else if (_ListSERVERPARTSTOCK.Count == 1)
                    {
                        //由供应商入库
                        if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.由供应商入库)
                        {
                            //更新对象价格
                            _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE + _RECCOMMODITY.SUPPORT_PRICE;
                            // Supplier orders add the line's totals and scaled counts without
                            // recomputing the purchase prices, unlike PutInStock.
                            _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE + _RECCOMMODITY.TOTAL_PRICE;
                            _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT + _RECCOMMODITY.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);
                            _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT + _RECCOMMODITY.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);

                            // Here only the supplier and write-off branches re-enable a locked
                            // row; for other order types the row is saved with its state
                            // unchanged.
                            _ListSERVERPARTSTOCK[0].OPERATE_STATE = (_ListSERVERPARTSTOCK[0].OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _ListSERVERPARTSTOCK[0].OPERATE_STATE;
                        }
                        //报损
                        else if (_APPLYPROINST.APPLYPROINST_TYPE == (int)DictionaryEnum.APPLYPROINST_TYPE.报损)
                        {
                            // For example, writing off 1 in 斤 removes 500 from both counts.
                            _ListSERVERPARTSTOCK[0].SUPPORT_PRICE = _ListSERVERPARTSTOCK[0].SUPPORT_PRICE - _RECCOMMODITY.SUPPORT_PRICE;
                            _ListSERVERPARTSTOCK[0].TOTAL_PRICE = _ListSERVERPARTSTOCK[0].TOTAL_PRICE - _RECCOMMODITY.TOTAL_PRICE;
                            _ListSERVERPARTSTOCK[0].TOTALCOUNT = _ListSERVERPARTSTOCK[0].TOTALCOUNT - _RECCOMMODITY.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);
                            _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT = _ListSERVERPARTSTOCK[0].OVERPLUSCOUNT - _RECCOMMODITY.TOTAL_COUNT * ((_RECCOMMODITY.COMMODITY_UNIT == "斤") ? 500 : 1);

                            _ListSERVERPARTSTOCK[0].OPERATE_STATE = (_ListSERVERPARTSTOCK[0].OPERATE_STATE == (int)DictionaryEnum.OPERATESTATE.锁定) ? (int)DictionaryEnum.OPERATESTATE.启用 : _ListSERVERPARTSTOCK[0].OPERATE_STATE;
                        }

                        // The update and the movement record happen for every order type with one
                        // matching row, even when neither branch above changed anything.
                        _ListSERVERPARTSTOCK[0].Update();

                        //出入库记录
                        new RTSTOCK(_APPLYPROINST)
                        {
                            SERVERPARTSTOCK_ID = _ListSERVERPARTSTOCK[0].SERVERPARTSTOCK_ID,
                            RECCOMMODITY_ID = _RECCOMMODITY.RECCOMMODITY_ID,
                            RTSTOCKDATE = System.DateTime.Now,
                            APPLYPROINST_ID = _APPLYPROINST.APPLYPROINST_ID
                        }.Insert();
                    }
                }
            }
            catch
            {
                _APPLYPROINST.Transaction.Rollback();
                throw;
            }
            // true is returned only after every line in the list has been processed without an
            // exception.
            return true;
        }
        #endregion
    }
}
