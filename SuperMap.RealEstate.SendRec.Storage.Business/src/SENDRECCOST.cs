/*
 * Extends the generated delivery-cost record class. FillCollection loads matching rows as typed
 * objects. Delete first copies the current row into the SENDREC_HISTORY schema and then removes
 * it. BindObjectToModel copies the business object's fields onto a plain Model object.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 配送成本表Business
    /// </summary>
    public class SENDRECCOST : SuperMap.RealEstate.SendRec.Storage.References.SENDRECCOST
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public SENDRECCOST()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public SENDRECCOST(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public SENDRECCOST(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public SENDRECCOST(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public SENDRECCOST(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public SENDRECCOST(DataRow dataRow, Transaction transaction)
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
        public List<SENDRECCOST> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list is created first, so no matches gives an empty list, never null.
            List<SENDRECCOST> model = new List<SENDRECCOST>();
            // The WHERE text and optional bound parameters go to FillDataTable. Each returned row
            // is wrapped below.
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // Every row object is built with this instance as its outer business model.
                using (SENDRECCOST model1 = new SENDRECCOST(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }
        #endregion

        #region  重写

        #region delete
        /// <summary>
        /// 删除方法
        /// </summary>
        public override void Delete()
        {
            //在删除前插入到历史表
            string strSQL = "INSERT INTO SENDREC_HISTORY.T_SENDRECCOST SELECT * FROM SENDREC_STORAGE.T_SENDRECCOST WHERE SENDRECCOST_ID = " + this.SENDRECCOST_ID;
            // INSERT…SELECT * copies the row by column position, so SENDREC_HISTORY.T_SENDRECCOST
            // must have the same columns in the same order as the storage table. It runs before
            // base.Delete because the row must still exist to be copied. If this statement throws,
            // the delete is not reached.
            this.ExecuteNonQuery(strSQL);

            // The base delete runs only after the history copy has succeeded.
            base.Delete();
        }
        #endregion
        #endregion

        /// <summary>
        /// Copies 19 fields one by one from the business object onto the model. Both arguments must
        /// be non-null. Fields not listed here are left unchanged on the model.
        /// </summary>
        public static void BindObjectToModel(SuperMap.RealEstate.SendRec.Storage.Model.SENDRECCOST SENDRECCOSTModel, SENDRECCOST _SENDRECCOST)
        {
            SENDRECCOSTModel.SENDRECCOST_ID = _SENDRECCOST.SENDRECCOST_ID; //配送成本ID 
            SENDRECCOSTModel.SERVERPART_ID = _SENDRECCOST.SERVERPART_ID; //服务区ID 
            SENDRECCOSTModel.SERVERPARTSHOP_ID = _SENDRECCOST.SERVERPARTSHOP_ID; //网点ID 
            SENDRECCOSTModel.CHECKRAWMATERIAL_ID = _SENDRECCOST.CHECKRAWMATERIAL_ID; //验收单ID 
            SENDRECCOSTModel.STATISTICS_MONTH = _SENDRECCOST.STATISTICS_MONTH; //统计月份 
            SENDRECCOSTModel.TAX_DEDUCTION = _SENDRECCOST.TAX_DEDUCTION; //费用税前扣除上限 
            SENDRECCOSTModel.STAFFMEAL_STANDARD = _SENDRECCOST.STAFFMEAL_STANDARD; //员工就餐标准 
            SENDRECCOSTModel.ATTENDANCE_NUM = _SENDRECCOST.ATTENDANCE_NUM; //员工就餐人数 
            SENDRECCOSTModel.STAFFMEAL_AMOUNT = _SENDRECCOST.STAFFMEAL_AMOUNT; //员工就餐费用 
            SENDRECCOSTModel.RECEPTIONMEAL_STANDARD = _SENDRECCOST.RECEPTIONMEAL_STANDARD; //就餐接待标准 
            SENDRECCOSTModel.RECEPTION_NUM = _SENDRECCOST.RECEPTION_NUM; //就餐接待人数 
            SENDRECCOSTModel.RECEPTIONMEAL_AMOUNT = _SENDRECCOST.RECEPTIONMEAL_AMOUNT; //就餐接待费用 
            SENDRECCOSTModel.RECEPTIONOUT_STANDARD = _SENDRECCOST.RECEPTIONOUT_STANDARD; //物资接待标准 
            SENDRECCOSTModel.RECEPTIONOUT_NUM = _SENDRECCOST.RECEPTIONOUT_NUM; //物资接待人数 
            SENDRECCOSTModel.RECEPTIONOUT_AMOUNT = _SENDRECCOST.RECEPTIONOUT_AMOUNT; //物资接待费用 
            SENDRECCOSTModel.STAFF_ID = _SENDRECCOST.STAFF_ID; //操作人 
            SENDRECCOSTModel.STAFF_NAME = _SENDRECCOST.STAFF_NAME; //操作人姓名 
            SENDRECCOSTModel.OPERATE_DATE = _SENDRECCOST.OPERATE_DATE; //操作日期 
            SENDRECCOSTModel.SENDRECCOST_DESC = _SENDRECCOST.SENDRECCOST_DESC;//备注

        }

    };
}
