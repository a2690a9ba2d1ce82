namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Contract for one line of a stock count. Each of the PRE, CUR, CUROUT and LAST groups holds a
    /// count, a price and an amount as separate nullable Double members, so an amount is stored,
    /// not derived, and may disagree with count times price; for example a count of 4 at price 2.5
    /// suggests an amount of 10, but nothing here enforces it. LOSSPROFIT_COUNT is also stored
    /// independently of OVERPLUSCOUNT and CUROVERPLUSCOUNT. Because these are Double, sums of many
    /// lines can carry rounding error, so equality tests between totals should allow a small
    /// tolerance. The line links to its count through CHECKCOMMODITY_ID and to a stock row through
    /// SERVERPARTSTOCK_ID, both nullable.
    /// </summary>
    public interface ITEMPCHECKCOMMODITYDETAIL
    {
        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> LOSSPROFIT_COUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> CHECKCOMMODITYDETAIL_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string CHECKCOMMODITYDETAIL_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> CHECKCOMMODITY_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPARTSTOCK_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> OVERPLUSCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> CHECKDATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> COMMODITY_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CUROVERPLUSCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_BARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string CHECKDESC { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PRECOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PREPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PREAMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CURCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CURPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CURAMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CUROUTCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CUROUTPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> CUROUTAMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> LASTCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> LASTPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> LASTAMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_NAME { get; set; }
    }
}
