

/*
 * Names the T_TEMPCHECKCOMMODITYDETAIL table, captioned as stock-take detail. It gives the
 * sequence name, key name, owner schema and twenty-four column constants, each paired with a
 * Comment_ caption. Per the captions, a row carries CHECKCOMMODITY_ID, the key column name of
 * TableSchema_CHECKCOMMODITY, and holds figures for one commodity. These are the previous month's
 * closing count, price and amount, the current values, the current outgoing values, the closing
 * balance, the original and counted stock, and a profit-or-loss count. All values are C# constants
 * copied into callers at build time.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public class TableSchema_TEMPCHECKCOMMODITYDETAIL
    {
        public const string SequenceName = "seq_tempcheckcommoditydetail";
        public const string TableName = "T_TEMPCHECKCOMMODITYDETAIL";
        public const string Comment_TableName = "盘存详细信息";
        /// <summary>
        /// The key column is CHECKCOMMODITYDETAIL_ID, without the TEMP prefix that the table and
        /// sequence names carry.
        /// </summary>
        public const string KeyFieldName = "CHECKCOMMODITYDETAIL_ID";
        /// <summary>
        /// t_OWNER names the owning schema. A schema-qualified name built from it and t_NAME reads
        /// SENDREC_STORAGE.T_TEMPCHECKCOMMODITYDETAIL.
        /// </summary>
        public const string t_OWNER = "SENDREC_STORAGE";
        /// <summary>
        /// t_NAME holds the same text as TableName, but the two are separate constants, so a rename
        /// must update both.
        /// </summary>
        public const string t_NAME = "T_TEMPCHECKCOMMODITYDETAIL";

		/// <summary>
		/// LOSSPROFIT_COUNT is captioned as the profit-or-loss count. OVERPLUSCOUNT and
		/// CUROVERPLUSCOUNT are captioned as the original stock and the currently counted stock.
		/// </summary>
		public const string LOSSPROFIT_COUNT = "LOSSPROFIT_COUNT"; 
		public const string CHECKCOMMODITYDETAIL_ID = "CHECKCOMMODITYDETAIL_ID"; 
		public const string CHECKCOMMODITY_ID = "CHECKCOMMODITY_ID"; 
		public const string SERVERPARTSTOCK_ID = "SERVERPARTSTOCK_ID"; 
		public const string OVERPLUSCOUNT = "OVERPLUSCOUNT"; 
		public const string CHECKDATE = "CHECKDATE"; 
		public const string COMMODITY_ID = "COMMODITY_ID"; 
		public const string COMMODITY_CODE = "COMMODITY_CODE"; 
		public const string CUROVERPLUSCOUNT = "CUROVERPLUSCOUNT"; 
		public const string COMMODITY_BARCODE = "COMMODITY_BARCODE"; 
		public const string CHECKDESC = "CHECKDESC"; 
		/// <summary>
		/// The figures come in count/price/amount triples with the prefixes PRE, CUR, CUROUT and
		/// LAST. This class stores only names, so any rule such as amount equalling count times
		/// price must be kept by the code that fills the rows.
		/// </summary>
		public const string PRECOUNT = "PRECOUNT"; 
		public const string PREPRICE = "PREPRICE"; 
		public const string PREAMOUNT = "PREAMOUNT"; 
		public const string CURCOUNT = "CURCOUNT"; 
		public const string CURPRICE = "CURPRICE"; 
		public const string CURAMOUNT = "CURAMOUNT"; 
		public const string CUROUTCOUNT = "CUROUTCOUNT"; 
		public const string CUROUTPRICE = "CUROUTPRICE"; 
		public const string CUROUTAMOUNT = "CUROUTAMOUNT"; 
		public const string LASTCOUNT = "LASTCOUNT"; 
		public const string LASTPRICE = "LASTPRICE"; 
		public const string LASTAMOUNT = "LASTAMOUNT"; 
		public const string COMMODITY_NAME = "COMMODITY_NAME"; 
        
		public const string Comment_LOSSPROFIT_COUNT = "损益数量"; 
		public const string Comment_CHECKCOMMODITYDETAIL_ID = "内码"; 
		public const string Comment_CHECKCOMMODITY_ID = "内码2"; 
		public const string Comment_SERVERPARTSTOCK_ID = "盘存商品流水"; 
		public const string Comment_OVERPLUSCOUNT = "盘存商品原库存"; 
		public const string Comment_CHECKDATE = "盘存时间"; 
		public const string Comment_COMMODITY_ID = "盘存商品"; 
		public const string Comment_COMMODITY_CODE = "盘存商品编码"; 
		public const string Comment_CUROVERPLUSCOUNT = "盘存现数"; 
		public const string Comment_COMMODITY_BARCODE = "盘存商品名称"; 
		public const string Comment_CHECKDESC = "盘存内容说明"; 
		public const string Comment_PRECOUNT = "盘存上月结存数量"; 
		public const string Comment_PREPRICE = "盘存上月结存单价"; 
		public const string Comment_PREAMOUNT = "盘存上月结存金额"; 
		public const string Comment_CURCOUNT = "盘存当前数量"; 
		public const string Comment_CURPRICE = "盘存当前单价"; 
		public const string Comment_CURAMOUNT = "盘存当前金额"; 
		public const string Comment_CUROUTCOUNT = "盘存出库出库"; 
		public const string Comment_CUROUTPRICE = "盘存出库单价"; 
		public const string Comment_CUROUTAMOUNT = "盘存出库金额"; 
		public const string Comment_LASTCOUNT = "盘存结存"; 
		public const string Comment_LASTPRICE = "盘存结存单价"; 
		public const string Comment_LASTAMOUNT = "盘存结存金额"; 
		public const string Comment_COMMODITY_NAME = "商品名称"; 
		
        public TableSchema_TEMPCHECKCOMMODITYDETAIL()
        {
		}
    }
}
