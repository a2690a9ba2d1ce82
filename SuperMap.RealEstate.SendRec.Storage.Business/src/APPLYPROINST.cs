/*
 * Business logic for purchase-request instances, layered over a base data class that supplies the
 * fields, transactions and SQL execution. Insert gives each new request a code built from the
 * year, a sequence suffix and that sequence's next value before the base insert runs. Delete first
 * removes the approval, requested, received and returned commodity rows and the relation rows that
 * share the request id, then the request itself. All of these share this object's Transaction. The
 * remaining members read approvals, stock lines, service-area and supplier data for the current
 * APPLYPROINST_ID, or reprice its commodities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class APPLYPROINST : SuperMap.RealEstate.SendRec.Storage.References.APPLYPROINST
    {
        /// <summary>
        /// Cache for the SUPPLIER property. It holds a value only after a successful Select, so a
        /// failed lookup is retried on the next read.
        /// </summary>
        SUPPLIER _SUPPLIER;
        #region 构造函数集合

        public APPLYPROINST() { }
        public APPLYPROINST(IBusinessModel outer) : base(outer) { }
        public APPLYPROINST(Transaction transaction) : base(transaction) { }
        public APPLYPROINST(DataRow dataRow) : base(dataRow) { }
        public APPLYPROINST(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public APPLYPROINST(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

        #endregion

        #region 通用方法区

        /// <summary>
        /// 填充数据滤网中的集合
        /// </summary>
        /// <param name="whereSQLString"></param>
        /// <returns></returns>
        public List<APPLYPROINST> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<APPLYPROINST> curCollection = new List<APPLYPROINST>();

            // Parameters is passed straight to FillDataTable together with the where clause. Each
            // row becomes a new instance built with this object as its outer model.
            DataTable dt = this.FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                using (APPLYPROINST tempAPPLYPROINST = new APPLYPROINST(dr, this))
                {
                    curCollection.Add(tempAPPLYPROINST);
                }
            }
            return curCollection;
        }

        #region C/R

        /// <summary>
        /// 重写插入方法，增加申购单编码信息
        /// </summary>
        public override void Insert()
        {
            // The code is set before base.Insert so that it is stored with the row. The
            // SERVERPART_ID value picks the sequence when it is present, and DEPARTMENT_ID is used
            // only when it is null.
            APPLYPROINST_CODE = GetPurchaseStreamCode(SERVERPART_ID == null ? DEPARTMENT_ID.ToString() : SERVERPART_ID.ToString());
            base.Insert();
        }

        /// <summary>
        /// Builds a code of the form "&lt;yy&gt;-&lt;suffix&gt;-&lt;formatted NEXTVAL&gt;". In 2024
        /// with suffix 5, the code starts "24-5-" followed by FormatString of the sequence value
        /// with 6.
        /// </summary>
        private string GetPurchaseStreamCode(string ProvinceCode = "0")
        {
            string seq = string.Empty;
            DataTable dt = null;
            string seqSQL = "select SENDREC_STORAGE.SEQ_SENDPROINST_" + ProvinceCode + ".NEXTVAL from dual";
            try
            {
                dt = ExecuteDataTable(seqSQL);
            }
            catch (Exception ex)
            {
                // If the first NEXTVAL query throws, RetSeqByName is called with the same sequence
                // name and the query is retried once. A second failure is rethrown to the caller.
                try
                {
                    SendRecHelper.RetSeqByName("SENDREC_STORAGE.SEQ_SENDPROINST_" + ProvinceCode);
                    seqSQL = "select SENDREC_STORAGE.SEQ_SENDPROINST_" + ProvinceCode + ".NEXTVAL from dual";
                    dt = ExecuteDataTable(seqSQL);
                }
                catch (Exception ex1)
                {
                    throw ex1;
                }
            }
            if (dt != null)
            {
                seq = SendRecHelper.FormatString(dt.Rows[0][0].ToString(), 6);
            }
            else
            {
                seq = "";
            }
            // Substring(2) keeps the last two digits of a four-digit year, so 2024 becomes "24".
            string year = DateTime.Now.Year.ToString().Substring(2);
            return year + "-" + ProvinceCode + "-" + seq;
        }

        /// <summary>
        /// 删除一个申请流程以及相关的物资
        /// </summary>
        /// <param name="keyValue"></param>
        public override void Delete(System.ValueType keyValue)
        {
            // Dependent rows are removed before the request row, and each deletion runs on the
            // same Transaction as base.Delete.
            APPROVED proValuedApproved = new APPROVED(Transaction);
            foreach (APPROVED _Approved in proValuedApproved.FillCollection("WHERE APPLYPROINST_ID = " + keyValue, null))
            {
                _Approved.Delete();
            }
            APPLYCOMMODITY _ApplyCommodity = new APPLYCOMMODITY(Transaction);
            foreach (APPLYCOMMODITY applyCommodity in _ApplyCommodity.FillCollection("WHERE APPLYPROINST_ID = " + keyValue, null))
            {
                applyCommodity.Delete();
            }

            RECCOMMODITY _RecCommodity = new RECCOMMODITY(Transaction);
            foreach (RECCOMMODITY _reccommodity in _RecCommodity.FillCollection("WHERE APPLYPROINST_ID = " + keyValue, null))
            {
                _reccommodity.Delete();
            }

            BACKCOMMODITY _BACKCommodity = new BACKCOMMODITY(Transaction);
            foreach (BACKCOMMODITY _backcommodity in _BACKCommodity.FillCollection("WHERE APPLYPROINST_ID = " + keyValue, null))
            {
                _backcommodity.Delete();
            }

            // This check guards only the relation-table delete. The earlier where clauses append
            // keyValue without it.
            if (keyValue != null && !string.IsNullOrEmpty(keyValue.ToString()))
            {
                string sql = "DELETE FROM COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = " + keyValue
                    + " AND FORMATTABLE_NAME = 'T_APPLYPROINST' AND FORMATUSER_NAME = 'SENDREC_STORAGE'";
                ExecuteNonQuery(sql);
            }

            base.Delete(keyValue);
        }
        #endregion

        /// <summary>
        /// 获取物资明细
        /// </summary>
        public List<RECCOMMODITY> RecCommodityList
        {
            get
            {
                // Every read of this property runs a new query, and nothing is cached.
                RECCOMMODITY _RecCommodity = new RECCOMMODITY(Transaction);
                List<RECCOMMODITY> reList = _RecCommodity.FillCollection("WHERE APPLYPROINST_ID=" + APPLYPROINST_ID.ToString(), null);
                if (reList.Count == 0)
                    reList = new List<RECCOMMODITY>();

                return reList;
            }
        }

        /// <summary>
        /// 获取审批操作记录数，审批类型为APPLYPROINST_STATE
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetBackProinst(string _PROINST_FLAG = "申购", string _Proinst_State = "")
        {

            Dictionary<string, string> _backvalue = new Dictionary<string, string>();
            // With a state string, the approvals are matched by PROINST_FLAG and by a type below
            // the parsed state across all requests. long.Parse throws if the string is not an
            // integer. With no state string, the approvals are those of this request below its
            // current APPLYPROINST_STATE.
            if (_Proinst_State != "")
            {
                string sql = @"select distinct APPROVED_TYPE,APPLYPROINST_TYPE from SENDREC_STORAGE.T_APPROVED where PROINST_FLAG='" + (_PROINST_FLAG ?? "").Replace("'", "''") + @"' AND APPROVED_TYPE<" + long.Parse(_Proinst_State, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + " AND APPROVED_TYPE<>0 ";
                foreach (DataRow dr in new APPROVED(Transaction).ExecuteDataTable(sql).Rows)
                {
                    // The key is APPLYPROINST_TYPE. Dictionary.Add throws ArgumentException if two
                    // distinct rows share that key with different APPROVED_TYPE values.
                    _backvalue.Add(dr["APPLYPROINST_TYPE"].ToString(), dr["APPROVED_TYPE"].ToString());
                }
            }
            else
            {
                string sql = @"select distinct APPROVED_TYPE,APPLYPROINST_TYPE from SENDREC_STORAGE.T_APPROVED where APPLYPROINST_ID=" + APPLYPROINST_ID.ToString() + " AND APPROVED_TYPE<" + APPLYPROINST_STATE.ToString() + " AND APPROVED_TYPE<>0 ";
                foreach (DataRow dr in new APPROVED(Transaction).ExecuteDataTable(sql).Rows)
                {
                    _backvalue.Add(dr["APPLYPROINST_TYPE"].ToString(), dr["APPROVED_TYPE"].ToString());
                }
            }

            return _backvalue;
        }
		
        /// <summary>
        /// 获取服务部信息
        /// </summary>
        /// <returns></returns>
        public MobileServicePlatform.Business.SERVERPART GetServerPart()
        {
            // Both the province code and the service-area id must match. The searched object is
            // returned only when Search succeeds, and null otherwise.
            MobileServicePlatform.Business.SERVERPART _SERVERPART = new MobileServicePlatform.Business.SERVERPART(Transaction);
            _SERVERPART.AddSearchParameter("PROVINCE_CODE", PROVINCE_CODE);
            _SERVERPART.AddSearchParameter("SERVERPART_ID", SERVERPART_ID);
            if (_SERVERPART.Search() == true)
            {
                return _SERVERPART;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取审批信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetApproved()
        {
            // row_number ordered by APPROVED_DATE desc within each APPROVED_TYPE, filtered to
            // colnum = 1, keeps only the latest approval of each type for this request.
            string strSql = @"select * from"
                            + @"(select PASSPORT_NAME,APPROVED_INFO,APPROVED_DATE,APPROVED_TYPE,row_number()over(partition by APPROVED_TYPE order by APPROVED_DATE desc)colnum"
                            + @" FROM SENDREC_STORAGE.T_APPROVED where APPLYPROINST_ID = " + this.APPLYPROINST_ID + ") WHERE colnum = 1";

            return ExecuteDataTable(strSql);
        }

        /// <summary>
        /// 审批同意后将所有关联物资的采购价格设置为平均成本价
        /// </summary>
        public bool UpdateCommodity()
        {
            // For each commodity on this request's received lines, the new price is
            // PURCHASE_TAXPRICE when stock OVERPLUSCOUNT is 0. Otherwise it is SUPPORT_PRICE
            // divided by the count, and for the unit 斤 the count is first divided by 500. For
            // example, SUPPORT_PRICE 100 with OVERPLUSCOUNT 1000 in 斤 gives 100/(1000/500) = 50,
            // and with another unit gives 0.1.
            string updateSQL = "UPDATE COOP_MERCHANT.T_COMMODITY A SET COMMODITY_PURCHASEPRICE = ("
                + "SELECT CASE WHEN C.OVERPLUSCOUNT = 0 THEN B.PURCHASE_TAXPRICE ELSE C.SUPPORT_PRICE / (C.OVERPLUSCOUNT / CASE WHEN B.COMMODITY_UNIT = '斤' THEN 500 ELSE 1 END) END "
                + "FROM SENDREC_STORAGE.T_RECCOMMODITY B,SENDREC_STORAGE.T_SERVERPARTSTOCK C "
                + "WHERE A.COMMODITY_ID = B.COMMODITY_ID AND C.COMMODITY_ID = B.COMMODITY_ID AND B.APPLYPROINST_ID = "
                + this.APPLYPROINST_ID + ") WHERE EXISTS(SELECT 1 FROM SENDREC_STORAGE.T_RECCOMMODITY B where B.APPLYPROINST_ID = "
                + this.APPLYPROINST_ID + " AND A.COMMODITY_ID = B.COMMODITY_ID)";

            // The method returns true when at least one commodity row was updated.
            return ExecuteNonQuery(updateSQL) > 0;
        }

        /// <summary>
        /// 供应商对象
        /// </summary>
        public SUPPLIER SUPPLIER
        {
            get
            {
                if (_SUPPLIER == null)
                {
                    _SUPPLIER = new SUPPLIER(Transaction);
                    try
                    {
                        _SUPPLIER.SUPPLIER_ID = SUPPLIER_ID;
                        if (!_SUPPLIER.Select())
                        {
                            // When Select finds no row, the cache is cleared and null is returned,
                            // so callers must check for null.
                            return _SUPPLIER = null;
                        }

                        return _SUPPLIER;
                    }
                    catch
                    {
                        // Any exception during the lookup is absorbed here, and the caller gets
                        // null.
                        _SUPPLIER = null;
                        return null;
                    }
                }
                else
                {
                    return _SUPPLIER;
                }
            }
        }
        #endregion
    }
}
