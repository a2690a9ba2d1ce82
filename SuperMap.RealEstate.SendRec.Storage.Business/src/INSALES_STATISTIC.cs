/*
 * Wraps rows of the in-sales statistics table as business objects, with all data access going
 * through members inherited from the References base class. The constructors only forward a row,
 * outer model or transaction to that base. FillCollection turns a filtered query into a list of
 * instances linked to the object that ran it. Update copies the stored row into a history table
 * first and then hands off to the base update.
 */
using System.Collections.Generic;
using System.Data;
using ServiceModel = SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>进销存统计</summary>
    public class INSALES_STATISTIC : SuperMap.RealEstate.SendRec.Storage.References.INSALES_STATISTIC
    {
        public INSALES_STATISTIC() { }

        /// <summary>构造函数－从数据单元 Initialize a InstanceModel from a object for insert</summary>
        /// <param name="Outer">The outer object</param>
        public INSALES_STATISTIC(ServiceModel.IBusinessModel Outer)
            : base(Outer)
        {

        }

        public INSALES_STATISTIC(ServiceModel.Transaction transaction)
            : base(transaction)
        {

        }

        public INSALES_STATISTIC(DataRow dataRow)
            : base(dataRow)
        {

        }

        /// <summary>
        /// FillCollection calls this overload for every loaded row, passing itself as Outer so each
        /// new instance is linked to the object that ran the query.
        /// </summary>
        public INSALES_STATISTIC(DataRow dataRow, ServiceModel.IBusinessModel Outer)
            : base(dataRow, Outer)
        {

        }

        public INSALES_STATISTIC(DataRow dataRow, ServiceModel.Transaction transaction)
            : base(dataRow, transaction)
        {

        }

        public List<INSALES_STATISTIC> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // One instance is added per returned row, so an empty result gives an empty list,
            // never null.
            List<INSALES_STATISTIC> ReturnState = new List<INSALES_STATISTIC>();

            // The where clause and the optional named parameters go unchanged to the inherited
            // FillDataTable; Parameters may be left null.
            foreach (DataRow dataRow in base.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (var t_M = new INSALES_STATISTIC(dataRow, this))
                {
                    ReturnState.Add(t_M);
                }
            }

            return ReturnState;
        }

        /// <summary>向进销存统计历史表中插入一条记录</summary>
        /// <returns></returns>
        public override bool Update()
        {
            // Copies the stored row whose ID matches this object into the history schema, column
            // for column. The description gets a prefix of the database clock as fourteen digits
            // (year, month, day, 24-hour hour, minutes, seconds) followed by a fixed label. If no
            // stored row has this ID, the INSERT adds nothing.
            string sqlStr = string.Format(@"INSERT INTO SENDREC_HISTORY.T_INSALES_STATISTIC (
                    INSALES_STATISTIC_ID,CHECKRAWMATERIAL_ID,SERVERPART_ID,SERVERPART_NAME,PROVINCE_CODE,
	                SERVERPARTSHOP_ID,SHOPNAME,RAWMATERIAL_ID,RAWMATERIAL_TYPEID,RAWMATERIAL_TYPENAME,
	                RAWMATERIAL_CODE,RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,RAWMATERIAL_UNIT,
	                RAWMATERIAL_RULE,RAWMATERIAL_PURCHASEPRICE,PURCHASE_COUNT,PURCHASE_TAXPRICE,
	                PURCHASE_TOTALTAXPRICE,PURCHASE_PRICE,PURCHASE_TOTALPRICE,SELL_COUNT,SELL_UNITTAXPRICE,
	                SELL_TOTALTAXPRICE,SELL_UNITPRICE,SELL_TOTALPRICE,SELL_COST,SELL_COSTPRICE,
	                TRANSFER_COUNT,TRANSFER_AMOUNT,TRANSFER_PRICE,RECEIVE_COUNT,RECEIVE_AMOUNT,RECEIVE_PRICE,
	                BACK_COUNT,BACK_AMOUNT,BACK_PRICE,LAST_OVERPLUSCOUNT,LAST_OVERPLUSAMOUNT,LAST_OVERPLUSPRICE,
	                OVERPLUSCOUNT,OVERPLUS_AMOUNT,OVERPLUS_PRICE,LOSSPROFIT_COUNT,LOSSPROFIT_AMOUNT,
	                LOSSPROFIT_PRICE,GROSS_PROFIT,GROSS_PROFITPRICE,CHECKDATE,INSALES_STATISTIC_DESC)
                SELECT 
                    INSALES_STATISTIC_ID,CHECKRAWMATERIAL_ID,SERVERPART_ID,SERVERPART_NAME,PROVINCE_CODE,
	                SERVERPARTSHOP_ID,SHOPNAME,RAWMATERIAL_ID,RAWMATERIAL_TYPEID,RAWMATERIAL_TYPENAME,
	                RAWMATERIAL_CODE,RAWMATERIAL_NAME,RAWMATERIAL_BARCODE,RAWMATERIAL_UNIT,
	                RAWMATERIAL_RULE,RAWMATERIAL_PURCHASEPRICE,PURCHASE_COUNT,PURCHASE_TAXPRICE,
	                PURCHASE_TOTALTAXPRICE,PURCHASE_PRICE,PURCHASE_TOTALPRICE,SELL_COUNT,SELL_UNITTAXPRICE,
	                SELL_TOTALTAXPRICE,SELL_UNITPRICE,SELL_TOTALPRICE,SELL_COST,SELL_COSTPRICE,
	                TRANSFER_COUNT,TRANSFER_AMOUNT,TRANSFER_PRICE,RECEIVE_COUNT,RECEIVE_AMOUNT,RECEIVE_PRICE,
	                BACK_COUNT,BACK_AMOUNT,BACK_PRICE,LAST_OVERPLUSCOUNT,LAST_OVERPLUSAMOUNT,LAST_OVERPLUSPRICE,
	                OVERPLUSCOUNT,OVERPLUS_AMOUNT,OVERPLUS_PRICE,LOSSPROFIT_COUNT,LOSSPROFIT_AMOUNT,
	                LOSSPROFIT_PRICE,GROSS_PROFIT,GROSS_PROFITPRICE,CHECKDATE,
	                TO_CHAR(SYSDATE,'YYYYMMDDHH24MISS') || '更新进销存记录:' || INSALES_STATISTIC_DESC 
                FROM 
                    SENDREC_STORAGE.T_INSALES_STATISTIC A 
                WHERE 
                    INSALES_STATISTIC_ID = {0}", this.INSALES_STATISTIC_ID);

            // Runs before base.Update, so the history copy holds the stored row as it stood before
            // that call. The affected-row count is not checked.
            this.ExecuteNonQuery(sqlStr);

            // The result comes only from the base update; the archive step above has no effect on
            // it.
            return base.Update();
        }
    }
}
