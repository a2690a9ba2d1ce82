/*
 * Names the purchase-sales-stock statistics report table, its sequence, key and columns, with a
 * Chinese label for each column. A row is keyed by INSALES_STATISTIC_ID and refers to an inventory
 * count through CHECKRAWMATERIAL_ID. It repeats service-area, shop and raw material columns under
 * the same names used in the raw material schema. It then holds groups of quantity and money
 * columns for purchases, sales, transfers, requisitions, returns, the previous and current
 * balances, count loss or gain, and gross profit. The labels show that most money values come in
 * pairs, one including tax and one excluding it.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_INSALES_STATISTIC
    {
        
        public const string SequenceName = "seq_insales_statistic";
        
        public const string TableName = "T_INSALES_STATISTIC";
        
        public const string Comment_TableName = "进销存统计报表";
        
        /// <summary>
        /// Same text as INSALES_STATISTIC_ID below.
        /// </summary>
        public const string KeyFieldName = "INSALES_STATISTIC_ID";
        
        public const string INSALES_STATISTIC_ID = "INSALES_STATISTIC_ID";
        
        /// <summary>
        /// Same column name as TableSchema_CHECKRAWMATERIAL.KeyFieldName; its label calls it the
        /// count sheet's id.
        /// </summary>
        public const string CHECKRAWMATERIAL_ID = "CHECKRAWMATERIAL_ID";
        
        public const string SERVERPART_ID = "SERVERPART_ID";
        
        public const string SERVERPART_NAME = "SERVERPART_NAME";
        
        public const string PROVINCE_CODE = "PROVINCE_CODE";
        
        public const string SERVERPARTSHOP_ID = "SERVERPARTSHOP_ID";
        
        public const string SHOPNAME = "SHOPNAME";
        
        /// <summary>
        /// The raw material columns from here on use the same names as TableSchema_RAWMATERIAL.
        /// </summary>
        public const string RAWMATERIAL_ID = "RAWMATERIAL_ID";
        
        public const string RAWMATERIAL_TYPEID = "RAWMATERIAL_TYPEID";
        
        public const string RAWMATERIAL_TYPENAME = "RAWMATERIAL_TYPENAME";
        
        public const string RAWMATERIAL_CODE = "RAWMATERIAL_CODE";
        
        public const string RAWMATERIAL_NAME = "RAWMATERIAL_NAME";
        
        public const string RAWMATERIAL_BARCODE = "RAWMATERIAL_BARCODE";
        
        /// <summary>
        /// Labelled as the smallest unit, while RAWMATERIAL_RULE below is labelled here as the
        /// stock-in unit rather than a specification.
        /// </summary>
        public const string RAWMATERIAL_UNIT = "RAWMATERIAL_UNIT";
        
        public const string RAWMATERIAL_RULE = "RAWMATERIAL_RULE";
        
        /// <summary>
        /// Labelled as the base purchase price, like the column of the same name in
        /// TableSchema_RAWMATERIAL.
        /// </summary>
        public const string RAWMATERIAL_PURCHASEPRICE = "RAWMATERIAL_PURCHASEPRICE";
        
        /// <summary>
        /// Purchase group order: count, tax-inclusive unit price, tax-inclusive total,
        /// tax-exclusive unit price, tax-exclusive total; in this group a PRICE column is a unit
        /// price.
        /// </summary>
        public const string PURCHASE_COUNT = "PURCHASE_COUNT";
        
        public const string PURCHASE_TAXPRICE = "PURCHASE_TAXPRICE";
        
        public const string PURCHASE_TOTALTAXPRICE = "PURCHASE_TOTALTAXPRICE";
        
        public const string PURCHASE_PRICE = "PURCHASE_PRICE";
        
        public const string PURCHASE_TOTALPRICE = "PURCHASE_TOTALPRICE";
        
        /// <summary>
        /// Sales group follows the same order: the UNIT columns are per-item prices and the TOTAL
        /// columns are amounts, each with and without tax.
        /// </summary>
        public const string SELL_COUNT = "SELL_COUNT";
        
        public const string SELL_UNITTAXPRICE = "SELL_UNITTAXPRICE";
        
        public const string SELL_TOTALTAXPRICE = "SELL_TOTALTAXPRICE";
        
        public const string SELL_UNITPRICE = "SELL_UNITPRICE";
        
        public const string SELL_TOTALPRICE = "SELL_TOTALPRICE";
        
        /// <summary>
        /// SELL_COST is labelled as the tax-inclusive cost and SELL_COSTPRICE as the tax-exclusive
        /// cost, so here the PRICE suffix marks an amount without tax, not a unit price.
        /// </summary>
        public const string SELL_COST = "SELL_COST";
        
        public const string SELL_COSTPRICE = "SELL_COSTPRICE";
        
        /// <summary>
        /// Transfer, requisition and return groups each hold a count, an AMOUNT labelled as the
        /// tax-inclusive total and a PRICE labelled as the tax-exclusive total; unlike the purchase
        /// group, PRICE here is a total.
        /// </summary>
        public const string TRANSFER_COUNT = "TRANSFER_COUNT";
        
        public const string TRANSFER_AMOUNT = "TRANSFER_AMOUNT";
        
        public const string TRANSFER_PRICE = "TRANSFER_PRICE";
        
        /// <summary>
        /// Labelled as the requisition count; the two columns after it are its totals with and
        /// without tax.
        /// </summary>
        public const string RECEIVE_COUNT = "RECEIVE_COUNT";
        
        public const string RECEIVE_AMOUNT = "RECEIVE_AMOUNT";
        
        public const string RECEIVE_PRICE = "RECEIVE_PRICE";
        
        /// <summary>
        /// Labelled as the return count, with totals with and without tax following.
        /// </summary>
        public const string BACK_COUNT = "BACK_COUNT";
        
        public const string BACK_AMOUNT = "BACK_AMOUNT";
        
        public const string BACK_PRICE = "BACK_PRICE";
        
        /// <summary>
        /// Previous period balance: count, then totals with and without tax.
        /// </summary>
        public const string LAST_OVERPLUSCOUNT = "LAST_OVERPLUSCOUNT";
        
        public const string LAST_OVERPLUSAMOUNT = "LAST_OVERPLUSAMOUNT";
        
        public const string LAST_OVERPLUSPRICE = "LAST_OVERPLUSPRICE";
        
        /// <summary>
        /// Current period balance; OVERPLUSCOUNT has no underscore while OVERPLUS_AMOUNT and
        /// OVERPLUS_PRICE do, and each string must match the column name exactly.
        /// </summary>
        public const string OVERPLUSCOUNT = "OVERPLUSCOUNT";
        
        public const string OVERPLUS_AMOUNT = "OVERPLUS_AMOUNT";
        
        public const string OVERPLUS_PRICE = "OVERPLUS_PRICE";
        
        /// <summary>
        /// Count loss or gain: count, then totals with and without tax.
        /// </summary>
        public const string LOSSPROFIT_COUNT = "LOSSPROFIT_COUNT";
        
        public const string LOSSPROFIT_AMOUNT = "LOSSPROFIT_AMOUNT";
        
        public const string LOSSPROFIT_PRICE = "LOSSPROFIT_PRICE";
        
        /// <summary>
        /// GROSS_PROFIT is labelled as gross profit with tax and GROSS_PROFITPRICE as gross profit
        /// without tax.
        /// </summary>
        public const string GROSS_PROFIT = "GROSS_PROFIT";
        
        public const string GROSS_PROFITPRICE = "GROSS_PROFITPRICE";
        
        /// <summary>
        /// Labelled as the count time, under the same column name used in
        /// TableSchema_CHECKRAWMATERIAL.
        /// </summary>
        public const string CHECKDATE = "CHECKDATE";
        
        public const string INSALES_STATISTIC_DESC = "INSALES_STATISTIC_DESC";
        
        public const string Comment_INSALES_STATISTIC_ID = "收发存报表内码";
        
        public const string Comment_CHECKRAWMATERIAL_ID = "盘点表内码";
        
        public const string Comment_SERVERPART_ID = "服务区内码";
        
        public const string Comment_SERVERPART_NAME = "服务区名称";
        
        public const string Comment_PROVINCE_CODE = "省份编码";
        
        public const string Comment_SERVERPARTSHOP_ID = "门店内码";
        
        public const string Comment_SHOPNAME = "门店名称";
        
        public const string Comment_RAWMATERIAL_ID = "原材料内码";
        
        public const string Comment_RAWMATERIAL_TYPEID = "原材料类型内码";
        
        public const string Comment_RAWMATERIAL_TYPENAME = "原材料类型名称";
        
        public const string Comment_RAWMATERIAL_CODE = "原材料编码";
        
        public const string Comment_RAWMATERIAL_NAME = "原材料名称";
        
        public const string Comment_RAWMATERIAL_BARCODE = "原材料条码";
        
        public const string Comment_RAWMATERIAL_UNIT = "最小单位";
        
        public const string Comment_RAWMATERIAL_RULE = "入库单位";
        
        public const string Comment_RAWMATERIAL_PURCHASEPRICE = "基准进价";
        
        public const string Comment_PURCHASE_COUNT = "入库数量";
        
        public const string Comment_PURCHASE_TAXPRICE = "入库含税单价";
        
        public const string Comment_PURCHASE_TOTALTAXPRICE = "入库含税金额";
        
        public const string Comment_PURCHASE_PRICE = "入库除税单价";
        
        public const string Comment_PURCHASE_TOTALPRICE = "入库除税金额";
        
        public const string Comment_SELL_COUNT = "销售数量";
        
        public const string Comment_SELL_UNITTAXPRICE = "销售含税单价";
        
        public const string Comment_SELL_TOTALTAXPRICE = "销售含税金额";
        
        public const string Comment_SELL_UNITPRICE = "销售除税单价";
        
        public const string Comment_SELL_TOTALPRICE = "销售除税金额";
        
        public const string Comment_SELL_COST = "销售含税成本";
        
        public const string Comment_SELL_COSTPRICE = "销售除税成本";
        
        public const string Comment_TRANSFER_COUNT = "调拨数量";
        
        public const string Comment_TRANSFER_AMOUNT = "调拨含税金额";
        
        public const string Comment_TRANSFER_PRICE = "调拨除税金额";
        
        public const string Comment_RECEIVE_COUNT = "领用数量";
        
        public const string Comment_RECEIVE_AMOUNT = "领用含税金额";
        
        public const string Comment_RECEIVE_PRICE = "领用除税金额";
        
        public const string Comment_BACK_COUNT = "退货数量";
        
        public const string Comment_BACK_AMOUNT = "退货含税金额";
        
        public const string Comment_BACK_PRICE = "退货除税金额";
        
        public const string Comment_LAST_OVERPLUSCOUNT = "上期结存数量";
        
        public const string Comment_LAST_OVERPLUSAMOUNT = "上期含税金额";
        
        public const string Comment_LAST_OVERPLUSPRICE = "上期除税金额";
        
        public const string Comment_OVERPLUSCOUNT = "本期结存数量";
        
        public const string Comment_OVERPLUS_AMOUNT = "本期含税金额";
        
        public const string Comment_OVERPLUS_PRICE = "本期除税";
        
        public const string Comment_LOSSPROFIT_COUNT = "损溢数量";
        
        public const string Comment_LOSSPROFIT_AMOUNT = "损溢含税金额";
        
        public const string Comment_LOSSPROFIT_PRICE = "损溢除税金额";
        
        public const string Comment_GROSS_PROFIT = "含税毛利";
        
        public const string Comment_GROSS_PROFITPRICE = "除税毛利";
        
        public const string Comment_CHECKDATE = "盘存时间";
        
        public const string Comment_INSALES_STATISTIC_DESC = "备注说明";
    }
}
