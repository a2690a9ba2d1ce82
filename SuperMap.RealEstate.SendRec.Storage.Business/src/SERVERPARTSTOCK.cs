/*
 * Reads stock records and stock money totals for a service area from the SENDREC_STORAGE schema.
 * FillCollection turns the rows that the inherited FillDataTable returns for a where clause into
 * objects tied to this instance. Each of the four total methods builds one aggregate SQL string
 * and runs it through the inherited ExecuteDataTable. They share one filter scheme: ServerPart_ID
 * and Province_Code are pasted into the where clause as bare text, an optional type list narrows
 * USERDEFINEDTYPE_ID, and _OVERPLUSCOUNT picks a sign test on OVERPLUSCOUNT. On any failure the
 * Double methods return 0 and the DataTable methods return null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SuperMap.RealEstate.FrameWork;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;
namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class SERVERPARTSTOCK : SuperMap.RealEstate.SendRec.Storage.References.SERVERPARTSTOCK
    {
        public SERVERPARTSTOCK()
            : base()
        {
        }

        /// <summary>
        /// 初始化类
        /// </summary>
        /// <param name="outer">对象的宿主对象</param>
        public SERVERPARTSTOCK(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// 初始化类
        /// </summary>
        /// <param name="transaction">现有事务</param>
        public SERVERPARTSTOCK(Transaction transaction)
            : base(transaction)
        {
        }

        public SERVERPARTSTOCK(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// This is the row-plus-owner form. FillCollection uses it and passes itself as the owner
        /// of every object it builds.
        /// </summary>
        public SERVERPARTSTOCK(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public SERVERPARTSTOCK(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #region 方法

        /// <summary>
        /// 从数据库中查询相关对象列表
        /// </summary>
        /// <param name="whereSQLString">查询语句的where部分的字符串</param>
        /// <param name="Parameters">参数列表</param>
        /// <returns>装载了查询得到的对象的List对象</returns>
        public List<SERVERPARTSTOCK> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<SERVERPARTSTOCK> objects = new List<SERVERPARTSTOCK>();
            // The where text and parameters go to the inherited FillDataTable unchanged. Each
            // returned row yields one list entry, so an empty result gives an empty list, not
            // null.
            DataTable dataTable = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow row in dataTable.Rows)
            {
                using (SERVERPARTSTOCK aObject = new SERVERPARTSTOCK(row, this))
                {
                    objects.Add(aObject);
                }
            }
            return objects;
        }

        /// <summary>
        /// Returns only the first column of the query, the SUPPORT_PRICE sum. The TOTAL_PRICE sum
        /// is selected but not returned; GetTotalDTByType gives both.
        /// </summary>
        public Double GetTotalByType(string Province_Code, string ServerPart_ID, string CommodityType_ID, string _OVERPLUSCOUNT)
        {
            // An empty CommodityType_ID adds no type filter. Otherwise it is used as a comma list,
            // so "3,5" becomes " AND USERDEFINEDTYPE_ID IN (3,5)".
            if (CommodityType_ID != "")
            {
                CommodityType_ID = " AND USERDEFINEDTYPE_ID IN (" + CommodityType_ID + ")";
            }
            System.Text.StringBuilder _Query = new System.Text.StringBuilder();
            // NVL(SUM(...),0) makes the aggregate return one row of zeros when no stock row
            // matches, so Rows[0] exists even on an empty match.
            _Query.Append("SELECT NVL(SUM(SUPPORT_PRICE),0),NVL(SUM(TOTAL_PRICE),0) FROM SENDREC_STORAGE.V_COMMODITYSTOCK ");
            _Query.Append("WHERE SERVERPART_ID=" + ServerPart_ID);
            _Query.Append(CommodityType_ID);
            _Query.Append(" AND PROVINCE_CODE = " + Province_Code);
            // Only the exact strings "1", "0", "-1" and "exist" add a test. Any other value,
            // including null or "", leaves OVERPLUSCOUNT unfiltered.
            if (_OVERPLUSCOUNT == "1")
            {
                _Query.Append(" AND OVERPLUSCOUNT > 0");
            }
            else if (_OVERPLUSCOUNT == "0")
            {
                _Query.Append(" AND OVERPLUSCOUNT = 0");
            }
            else if (_OVERPLUSCOUNT == "-1")
            {
                _Query.Append(" AND OVERPLUSCOUNT < 0");
            }
            else if (_OVERPLUSCOUNT == "exist")
            {
                _Query.Append(" AND OVERPLUSCOUNT IS NOT NULL");
            }
            // Any exception, from the query or from double.Parse, is caught and returned as 0. The
            // caller therefore sees 0 both for a failed query and for a true zero total.
            try
            {
                return double.Parse(this.ExecuteDataTable(_Query.ToString()).Rows[0][0].ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs the same query as GetTotalByType but returns the whole one-row table. Column 0 is
        /// the SUPPORT_PRICE sum and column 1 is the TOTAL_PRICE sum.
        /// </summary>
        public DataTable GetTotalDTByType(string Province_Code, string ServerPart_ID, string CommodityType_ID, string _OVERPLUSCOUNT)
        {
            if (CommodityType_ID != "")
            {
                CommodityType_ID = " AND USERDEFINEDTYPE_ID IN (" + CommodityType_ID + ")";
            }
            System.Text.StringBuilder _Query = new System.Text.StringBuilder();
            _Query.Append("SELECT NVL(SUM(SUPPORT_PRICE),0),NVL(SUM(TOTAL_PRICE),0) FROM SENDREC_STORAGE.V_COMMODITYSTOCK ");
            _Query.Append("WHERE SERVERPART_ID = " + ServerPart_ID);
            _Query.Append(CommodityType_ID);
            _Query.Append(" AND PROVINCE_CODE = " + Province_Code);
            if (_OVERPLUSCOUNT == "1")
            {
                _Query.Append(" AND OVERPLUSCOUNT > 0");
            } 
            else if (_OVERPLUSCOUNT == "0")
            {
                _Query.Append(" AND OVERPLUSCOUNT = 0");
            }
            else if (_OVERPLUSCOUNT == "-1")
            {
                _Query.Append(" AND OVERPLUSCOUNT < 0");
            }
            else if (_OVERPLUSCOUNT == "exist")
            {
                _Query.Append(" AND OVERPLUSCOUNT IS NOT NULL");
            }
            // On failure the caller gets null rather than an empty table, so check for null before
            // reading Rows.
            try
            {
                return this.ExecuteDataTable(_Query.ToString());
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// Works like GetTotalByType without the type filter. It covers every commodity type for
        /// the service area and province, and returns the SUPPORT_PRICE sum, or 0 on failure.
        /// </summary>
        public Double GetTotalByServerPart(string Province_Code, string ServerPart_ID, string _OVERPLUSCOUNT)
        {
            System.Text.StringBuilder _Query = new System.Text.StringBuilder();
            _Query.Append("SELECT NVL(SUM(SUPPORT_PRICE),0),NVL(SUM(TOTAL_PRICE),0) FROM SENDREC_STORAGE.V_COMMODITYSTOCK ");
            _Query.Append("WHERE SERVERPART_ID = " + ServerPart_ID);
            _Query.Append(" AND PROVINCE_CODE = " + Province_Code);
            if (_OVERPLUSCOUNT == "1")
            {
                _Query.Append(" AND OVERPLUSCOUNT > 0");
            }
            else if (_OVERPLUSCOUNT == "0")
            {
                _Query.Append(" AND OVERPLUSCOUNT = 0");
            }
            else if (_OVERPLUSCOUNT == "-1")
            {
                _Query.Append(" AND OVERPLUSCOUNT < 0");
            }
            else if (_OVERPLUSCOUNT == "exist")
            {
                _Query.Append(" AND OVERPLUSCOUNT IS NOT NULL");
            }
            try
            {
                return double.Parse(this.ExecuteDataTable(_Query.ToString()).Rows[0][0].ToString());
            }
            catch
            {
                return 0;
            }
        }

        public DataTable GetTotalDTByServerPart(string Province_Code, string ServerPart_ID, string _OVERPLUSCOUNT)
        {
            System.Text.StringBuilder _Query = new System.Text.StringBuilder();
            // Adds a third column, the OVERPLUSCOUNT sum, so callers read three values from row 0.
            // With _OVERPLUSCOUNT set to "-1", that sum is negative, or 0 when no row matches.
            _Query.Append("SELECT NVL(SUM(SUPPORT_PRICE),0),NVL(SUM(TOTAL_PRICE),0),NVL(SUM(OVERPLUSCOUNT),0) FROM SENDREC_STORAGE.V_COMMODITYSTOCK ");
            _Query.Append("WHERE SERVERPART_ID = " + ServerPart_ID);
            _Query.Append(" AND PROVINCE_CODE = " + Province_Code);
            if (_OVERPLUSCOUNT == "1")
            {
                _Query.Append(" AND OVERPLUSCOUNT > 0");
            }
            else if (_OVERPLUSCOUNT == "0")
            {
                _Query.Append(" AND OVERPLUSCOUNT = 0");
            }
            else if (_OVERPLUSCOUNT == "-1")
            {
                _Query.Append(" AND OVERPLUSCOUNT < 0");
            }
            else if (_OVERPLUSCOUNT == "exist")
            {
                _Query.Append(" AND OVERPLUSCOUNT IS NOT NULL");
            }
            try
            {
                // Returns null on any exception, as GetTotalDTByType does.
                return this.ExecuteDataTable(_Query.ToString());
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
