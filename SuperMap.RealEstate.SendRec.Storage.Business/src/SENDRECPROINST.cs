/*
 * Extends the generated production-instruction record class for delivery orders. Insert fills an
 * empty SENDRECPROINST_CODE from GetPurchaseStreamCode, which reads a per-service-area sequence
 * and builds a year–area–serial code. Delete removes the instruction's T_APPLYDETAIL rows first,
 * conditionally resets type-6000 instructions that point at it, and only then deletes the row
 * itself.
 */
using System;
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 配送订单生产指令单Business
    /// </summary>
    public class SENDRECPROINST : SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public SENDRECPROINST()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public SENDRECPROINST(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public SENDRECPROINST(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public SENDRECPROINST(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public SENDRECPROINST(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public SENDRECPROINST(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }
        #endregion

        #region 方法

        /// <summary>
        /// 查询一个集合
        /// </summary>
        /// <param name="whereSQLString">查询条件（Where后的SQL字符串）</param>
        /// <param name="Parameters">传入参数，可使字符串查询条件参数化</param>
        /// <returns>返回集合</returns>
        public List<SENDRECPROINST> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list is created first, so a query with no matches returns an empty list.
            List<SENDRECPROINST> model = new List<SENDRECPROINST>();
            // The WHERE text and optional named parameters go to FillDataTable, and each returned
            // row is wrapped below.
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // Every row object is built with this instance as its outer business model.
                using (SENDRECPROINST model1 = new SENDRECPROINST(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }
        #endregion

        #region 重写
        #region insert
        /// <summary>
        /// 新增对象
        /// </summary>
        public override void Insert()
        {
            //判断是否要获取序列
            if (string.IsNullOrWhiteSpace(SENDRECPROINST_CODE))
            {
                //获取序列
                SENDRECPROINST_CODE = GetPurchaseStreamCode(SERVERPART_ID.ToString());
            }
            // base.Insert runs after the code is filled, so the generated code is stored with the
            // row.
            base.Insert();
        }
        #endregion

        #region GetPurchaseStreamCode
        /// <summary>
        /// 配送指令单号规则为：年份后两位-服务区ID-6位流水号
        /// </summary>
        /// <returns></returns>
        private string GetPurchaseStreamCode(string ServerpartId = "0")
        {
            // Builds a code in the form "YY-id-serial", where YY is the last two digits of the
            // current year, id is the service-area id, and serial is NEXTVAL from
            // SEQ_SENDRECPROINST_<id> formatted by SendRecHelper.FormatString with width 6. For
            // example, for area 12 the middle part is "-12-".
            string code = string.Empty;
            DataTable dt = null;
            string sql = "SELECT SENDREC_STORAGE.SEQ_SENDRECPROINST_" + ServerpartId + ".NEXTVAL FROM DUAL";
            try
            {
                dt = ExecuteDataTable(sql);
            }
            catch
            {

                // If the first sequence read throws, RetSeqByName is called with the same sequence
                // name and the query is retried once. A second failure is rethrown, so Insert does
                // not proceed.
                try
                {
                    SuperMap.RealEstate.SendRec.Storage.References.SendRecHelper.RetSeqByName("SENDREC_STORAGE.SEQ_SENDRECPROINST_" + ServerpartId);
                    sql = "SELECT SENDREC_STORAGE.SEQ_SENDRECPROINST_" + ServerpartId + ".NEXTVAL FROM DUAL";
                    dt = ExecuteDataTable(sql);

                }
                catch (Exception e)
                {
                    throw e;
                }
                
            }

            if (dt != null)
            {
                // The single NEXTVAL value from dual sits in the first cell of the first row.
                code = SuperMap.RealEstate.SendRec.Storage.References.SendRecHelper.FormatString(dt.Rows[0][0].ToString(), 6, false);
            }
            else
            {
                // With no table, the serial part is empty, which gives a code ending in "-", such
                // as "YY-12-".
                code = "";
            }

            // Substring(2) of the four-digit year keeps its last two digits.
            string No = System.DateTime.Now.Year.ToString().Substring(2);
            return No + "-" + ServerpartId + "-" + code;
        }
        #endregion

        #region delete
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="keyValue">键值</param>
        public override void Delete(ValueType keyValue)
        {
            //先删除配送订单实例
            string strSQL = "DELETE FROM SENDREC_STORAGE.T_APPLYDETAIL WHERE SENDRECPROINST_ID = " + keyValue;
            // Detail rows for this instruction are deleted first, so the instruction row is not
            // removed while its details still reference it.
            ExecuteNonQuery(strSQL);

            //如果是紧急订单的话，还得更改申请的配送指令单号
            if (SENDRECPROINST_TYPE == 1000)
            {
                // Type-6000 instructions whose TARGETSERVERPART_ID equals the deleted key get that
                // field cleared and their state set to 9000. The check above reads
                // SENDRECPROINST_TYPE from this instance, so the object must hold the deleted
                // record's data for the reset to happen.
                strSQL = "UPDATE SENDREC_STORAGE.T_SENDRECPROINST SET TARGETSERVERPART_ID = NULL,SENDRECPROINST_STATE = 9000 \r\n                    WHERE SENDRECPROINST_TYPE = 6000 AND TARGETSERVERPART_ID = " + keyValue;
                ExecuteNonQuery(strSQL);
            }

            // The instruction row itself is deleted last, after its dependent rows have been
            // handled.
            base.Delete(keyValue);
        }
        #endregion

        #endregion
    }
}
