/*
 * Records purchase-price changes for one delivery process by syncing the price-fluctuation and
 * supplier-material tables from that process's application details. RecordPriceFluctuation runs
 * three SQL statements, in order, through one instance bound to the caller's transaction. The
 * first refreshes existing fluctuation rows, the second adds missing ones, and the third pushes
 * the latest prices onto supplier-material rows. String arguments pass through ToSqlText before
 * they are placed inside quoted literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ServiceModel = SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>价格波动表</summary>
    public class PRICEFLUCTUATION : SuperMap.RealEstate.SendRec.Storage.References.PRICEFLUCTUATION
    {
        public PRICEFLUCTUATION() { }

        /// <summary>构造函数－从数据单元 Initialize a InstanceModel from a object for insert</summary>
        /// <param name="Outer">The outer object</param>
        public PRICEFLUCTUATION(ServiceModel.IBusinessModel Outer)
            : base(Outer)
        {

        }

        public PRICEFLUCTUATION(ServiceModel.Transaction transaction)
            : base(transaction)
        {

        }

        public PRICEFLUCTUATION(DataRow dataRow)
            : base(dataRow)
        {

        }

        public PRICEFLUCTUATION(DataRow dataRow, ServiceModel.IBusinessModel Outer)
            : base(dataRow, Outer)
        {

        }

        public PRICEFLUCTUATION(DataRow dataRow, ServiceModel.Transaction transaction)
            : base(dataRow, transaction)
        {

        }

        public List<PRICEFLUCTUATION> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<PRICEFLUCTUATION> ReturnState = new List<PRICEFLUCTUATION>();

            // One instance per returned row, each linked to this object; no rows yields an empty
            // list.
            foreach (DataRow dataRow in base.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (var t_M = new PRICEFLUCTUATION(dataRow, this))
                {
                    ReturnState.Add(t_M);
                }
            }

            return ReturnState;
        }

        /// <summary>SQL 文本转义</summary>
        private static string ToSqlText(string value)
        {
            // Doubles each single quote so the text stays within one quoted literal, e.g. a'b
            // becomes a''b. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>价格波动统计</summary>
        /// <param name="transaction">注册当前事务</param>
        /// <param name="SendRecProinstId">送货进程ID</param>
        public static void RecordPriceFluctuation(ServiceModel.Transaction transaction, int SendRecProinstId, string ServerpartName, string FluctuationDate, int UserId, string UserName, string OperateDate)
        {
            // Serves only to run the statements, created with the caller's transaction so all
            // three go through it.
            var fluctuation = new PRICEFLUCTUATION(transaction);

            #region 更新价格波动(i.供应商+门店为粒度)

            // Refreshes fluctuation rows already stored for this process whose material appears in
            // its details. Start and end date both become FluctuationDate, the price comes from
            // the detail's tax price, and operate date is the local clock as yyyyMMddHHmmss,
            // written unquoted. The EXISTS filter leaves rows without a matching detail untouched.
            // Each process-and-material pair must match at most one detail for the subquery.
            string sqlStr = string.Format(@"UPDATE SENDREC_STORAGE.T_PRICEFLUCTUATION A SET (
                    FLUCTUATION_STARTDATE,FLUCTUATION_ENDDATE,RAWMATERIAL_ID,
                    RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,RAWMATERIAL_PURCHASEPRICE,
                    DUTY_PARAGRAPH,RAWMATERIAL_TYPEID,STAFF_ID,STAFF_NAME,OPERATE_DATE,
                    OPERATE_UNIT,OPERATE_COUNT,TOTAL_COUNT,TOTAL_TAXPRICE) = (
                SELECT 
                    '{0}','{0}',B.RAWMATERIAL_ID,B.RAWMATERIAL_NAME,B.RAWMATERIAL_BARCODE,
                    B.PURCHASE_TAXPRICE,B.DUTY_PARAGRAPH,B.RAWMATERIAL_TYPEID,{1},'{2}',{3},
	                B.OPERATE_UNIT,B.OPERATE_COUNT,B.TOTAL_COUNT,B.TOTAL_TAXPRICE 
                FROM 
                    SENDREC_STORAGE.T_APPLYDETAIL B 
                WHERE 
                    A.SENDRECPROINST_ID = B.SENDRECPROINST_ID AND 
                    A.RAWMATERIAL_ID = B.RAWMATERIAL_ID) 
                WHERE 
                    EXISTS (SELECT 1 FROM SENDREC_STORAGE.T_APPLYDETAIL B 
                    WHERE A.SENDRECPROINST_ID = B.SENDRECPROINST_ID AND 
                        A.RAWMATERIAL_ID = B.RAWMATERIAL_ID) AND 
                    A.SENDRECPROINST_ID = {4}", ToSqlText(FluctuationDate), UserId, ToSqlText(UserName), DateTime.Now.ToString("yyyyMMddHHmmss"), 
                SendRecProinstId);
            // Runs before the insert, so it touches only rows that existed before this call.
            fluctuation.ExecuteNonQuery(sqlStr);

            //插入新的记录
            sqlStr = string.Format(@"INSERT INTO SENDREC_STORAGE.T_PRICEFLUCTUATION (
                    PRICEFLUCTUATION_ID,FLUCTUATION_STARTDATE,FLUCTUATION_ENDDATE,RAWMATERIAL_ID,
                    RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,RAWMATERIAL_PURCHASEPRICE,
                    DUTY_PARAGRAPH,RAWMATERIAL_TYPEID,STAFF_ID,STAFF_NAME,OPERATE_DATE,
                    SENDRECPROINST_ID,SENDRECPROINST_CODE,SERVERPART_ID,SERVERPART_NAME,
	                SUPPLIER_ID,SUPPLIER_NAME,OPERATE_UNIT,OPERATE_COUNT,TOTAL_COUNT,
	                TOTAL_TAXPRICE,RAWMATERIALBASE_ID,RAWMATERIAL_DESC) 
                SELECT 
                    SENDREC_STORAGE.SEQ_PRICEFLUCTUATION.NEXTVAL,
                    '{0}','{0}',B.RAWMATERIAL_ID,B.RAWMATERIAL_NAME,B.RAWMATERIAL_BARCODE,
                    B.PURCHASE_TAXPRICE,B.DUTY_PARAGRAPH,B.RAWMATERIAL_TYPEID,{1},'{2}',{3},
                    B.SENDRECPROINST_ID,C.SENDRECPROINST_CODE,C.SERVERPART_ID,'{4}',
	                C.SUPPLIER_ID,C.SUPPLIER_NAME,B.OPERATE_UNIT,B.OPERATE_COUNT,B.TOTAL_COUNT,
	                B.TOTAL_TAXPRICE,D.RAWMATERIALBASE_ID,D.RAWMATERIAL_DESC 
                FROM 
                    SENDREC_STORAGE.T_APPLYDETAIL B,
                    SENDREC_STORAGE.T_SENDRECPROINST C,
                    SENDREC_STORAGE.T_RAWMATERIAL D 
                WHERE 
                    NOT EXISTS (SELECT 1 FROM SENDREC_STORAGE.T_PRICEFLUCTUATION A 
                    WHERE A.SENDRECPROINST_ID = B.SENDRECPROINST_ID AND 
                        A.RAWMATERIAL_ID = B.RAWMATERIAL_ID) AND 
                    B.SENDRECPROINST_ID = C.SENDRECPROINST_ID AND 
                    B.RAWMATERIAL_ID = D.RAWMATERIAL_ID AND B.SENDRECPROINST_ID = {5}", ToSqlText(FluctuationDate), UserId, ToSqlText(UserName), 
                DateTime.Now.ToString("yyyyMMddHHmmss"), ToSqlText(ServerpartName), SendRecProinstId);

            // Adds a sequence-numbered row for each detail of this process that has no fluctuation
            // row yet. Process code and supplier come from the process record, base ID and
            // description from the material record. Details lacking either record are skipped. The
            // NOT EXISTS check means no pair is both refreshed and added.
            fluctuation.ExecuteNonQuery(sqlStr);

            #endregion

            #region 更新供应商商品最终幅度

            // Copies each matching detail's tax price, type and duty paragraph onto the
            // supplier-material row with the same supplier and material. It stamps OperateDate as
            // given rather than the local clock; rows with no detail in this process keep their
            // values.
            sqlStr = string.Format(@"UPDATE SENDREC_STORAGE.T_RTSUPPLIERRAW A SET (
                    RAWMATERIAL_PURCHASEPRICE,RAWMATERIAL_TYPEID,
                    DUTY_PARAGRAPH,OPERATE_DATE) = (
                SELECT 
                    B.PURCHASE_TAXPRICE,B.RAWMATERIAL_TYPEID,B.DUTY_PARAGRAPH,'{0}' 
                FROM 
                    SENDREC_STORAGE.T_APPLYDETAIL B 
                WHERE 
                    A.RAWMATERIAL_ID = B.RAWMATERIAL_ID AND 
                    A.SUPPLIER_ID = B.SUPPLIER_ID AND 
                    B.SENDRECPROINST_ID = {1}) 
                WHERE 
                    EXISTS (SELECT 1 FROM SENDREC_STORAGE.T_APPLYDETAIL B 
                    WHERE A.RAWMATERIAL_ID = B.RAWMATERIAL_ID AND 
                        A.SUPPLIER_ID = B.SUPPLIER_ID AND B.SENDRECPROINST_ID = {1})", ToSqlText(OperateDate), SendRecProinstId);
            fluctuation.ExecuteNonQuery(sqlStr);

            #endregion
        }
    }
}
