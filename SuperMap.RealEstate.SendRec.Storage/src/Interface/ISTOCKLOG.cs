namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Contract for one stock movement record. OPERATE_DATE and RECORD_DATE are Int64 rather than
    /// DateTime, so the date encoding is fixed by whatever writes them, and code comparing them to
    /// CHECKDATE or RECEIVE_DATE elsewhere must convert first. A record can name either a commodity
    /// through COMMODITY_ID and COMMODITY_BARCODE or a raw material through the RAWMATERIAL
    /// members; all are nullable or strings, so either side may be absent.
    /// </summary>
    public interface ISTOCKLOG
    {
        /// <summary>
        /// 数据元类型:System.Int64,可以为空
        /// </summary>
        System.Nullable<System.Int64> OPERATE_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int64,可以为空
        /// </summary>
        System.Nullable<System.Int64> RECORD_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_BARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_BARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> COMMODITY_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> OPERATE_AMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PURCHASE_TAXPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PURCHASE_PRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_TYPEID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> BUSINESS_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPARTSHOP_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> STOCKLOG_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string STOCKLOG_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> OPERATE_TYPE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> OPERATE_COUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> OPERATE_TAXAMOUNT { get; set; }
    }
}
