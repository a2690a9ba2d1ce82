/*
 * Data access for commodity application records. FillCollection turns a filtered query into a list
 * of objects. Delete removes the record's cross-table links in T_RELATIONTABLES before the base
 * delete runs. GetMaterialFlow walks the MATERIALFLOW dictionary tree recursively:
 * GetMaterialFlowDataSource loads all its enum rows once, that table is filtered in memory at each
 * level, and the collected values are returned through a ref string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class APPLYCOMMODITY : SuperMap.RealEstate.SendRec.Storage.References.APPLYCOMMODITY
    {
        public APPLYCOMMODITY() { }
        public APPLYCOMMODITY(IBusinessModel outer) : base(outer) { }
        public APPLYCOMMODITY(Transaction transaction) : base(transaction) { }
        public APPLYCOMMODITY(DataRow dataRow) : base(dataRow) { }
        public APPLYCOMMODITY(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public APPLYCOMMODITY(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

        /// <summary>
        /// 填充数据滤网中的集合
        /// </summary>
        /// <param name="whereSQLString"></param>
        /// <returns></returns>
        public List<APPLYCOMMODITY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // Runs FillDataTable with the where clause and optional parameters, then wraps each
            // row in an instance built with this one as its outer model; no rows gives an empty
            // list.
            List<APPLYCOMMODITY> curCollection = new List<APPLYCOMMODITY>();

            DataTable dt = this.FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                using (APPLYCOMMODITY tempAPPLYCOMMODITY = new APPLYCOMMODITY(dr, this))
                {
                    curCollection.Add(tempAPPLYCOMMODITY);
                }
            }
            return curCollection;
        }
        /// <summary>
        /// 获取流动性字段
        /// </summary>
        /// <param name="RetString"></param>
        /// <param name="Pid"></param>
        /// <param name="obscureName"></param>
        /// <param name="isValid"></param>
        public void GetMaterialFlow(ref string RetString, string Pid, string obscureName, bool isValid, DataTable _SearchDataTable = null)
        {
            // Only the first call queries the database; each recursive call receives the same
            // table, so one query serves the whole walk.
            if (_SearchDataTable == null)
            {
                _SearchDataTable = GetMaterialFlowDataSource();
            }

            // Builds a DataTable.Select filter for the children of Pid, with an optional name
            // substring. For example, Pid "3" and obscureName "x" give FIELDENUM_PID = 3 AND
            // FIELDENUM_NAME LIKE '%x%'. Pid is inserted unquoted, so it must be numeric text.
            string sqlstr = "FIELDENUM_PID = " + Pid
                + (obscureName == "" ? "" : " AND FIELDENUM_NAME LIKE '%" + obscureName + "%'");

            // When isValid is set, only rows with status 1 are followed, and this applies at every
            // depth.
            sqlstr += isValid ? " AND FIELDENUM_STATUS = 1" : "";

            DataRow[] Drs = _SearchDataTable.Select(sqlstr);

            // A node with no matching children leaves RetString unchanged, which ends this branch
            // of the recursion.
            if (Drs.Length == 0)
            {
                return;
            }

            foreach (DataRow Dr in Drs)
            {
                // FIELDENUM_VALUE is collected while FIELDENUM_ID drives the descent, depth-first
                // and comma-separated with no leading comma. For children A and B, where A has
                // child C, an empty RetString becomes A,C,B if the rows come in that order.
                RetString += (RetString == "" ? Dr["FIELDENUM_VALUE"].ToString() : "," + Dr["FIELDENUM_VALUE"].ToString());

                GetMaterialFlow(ref RetString, Dr["FIELDENUM_ID"].ToString(), obscureName, isValid, _SearchDataTable);
            }
        }
        /// <summary>
        /// 获取物资流动性
        /// </summary>
        /// <returns></returns>
        private DataTable GetMaterialFlowDataSource()
        {
            // Joins each field explanation to its enum rows and keeps only the MATERIALFLOW field,
            // ordered by parent, index and value.
            string sql = @"select B.* from PLATFORM_DICTIONARY.T_FIELDEXPLAIN A,PLATFORM_DICTIONARY.T_FIELDENUM B 
                where A.FIELDEXPLAIN_ID = B.FIELDEXPLAIN_ID AND A.FIELDEXPLAIN_FIELD = 'MATERIALFLOW' 
                order by B.FIELDENUM_PID,B.FIELDENUM_INDEX,B.FIELDENUM_VALUE";

            return ExecuteDataTable(sql);
        }

        #region C/R
        public override void Delete(System.ValueType keyValue)
        {
            // Link rows pointing at this record are removed before the record itself. An empty key
            // skips that cleanup, but the base delete is still called.
            if (keyValue != null && !string.IsNullOrEmpty(keyValue.ToString()))
            {
                string sql = "DELETE FROM COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = " + keyValue
                    + " AND FORMATTABLE_NAME = 'T_APPLYCOMMODITY' AND FORMATUSER_NAME = 'SENDREC_STORAGE'";
                ExecuteNonQuery(sql);
            }
            base.Delete(keyValue);
        }
        #endregion
    }
}
