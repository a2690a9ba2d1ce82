namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Contract for one stock row of a shop item. Nearly every value type member is nullable, so an
    /// unset field reads as null rather than zero and callers must check HasValue before doing
    /// arithmetic on counts or prices. Quantities such as DELIVERCOUNT, OVERPLUSCOUNT and
    /// TOTALCOUNT are Double, so fractional amounts are allowed, while UNIT and UNITCOUNT are Int16
    /// and cannot exceed 32767. SERVERPARTSTOCK_ID is the numeric key and
    /// SERVERPARTSTOCK_ID_Encrypt is a separate string member; nothing in the interface keeps the
    /// two in step, so an implementation that sets one must set the other itself.
    /// </summary>
    public interface ISERVERPARTSTOCK
    {
        /// <summary>
        /// 数据元类型:System.Int16,可以为空
        /// </summary>
        System.Nullable<System.Int16> UNITCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> DELIVERCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PURCHASE_TAXPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> PURCHASE_PRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> SUPPORT_PRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> TOTAL_PRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_RULE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_WEIGHT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PURCHASE_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPARTSHOP_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPART_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string STOCKCENTER_DESC { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RECEIVECENTER_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string STOCKCENTER_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> RECEIVE_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string PURCHASE_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> OVERPLUSCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> TOTALCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> COMMODITY_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> COMMODITY_TYPE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> OPERATE_STATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPARTSTOCK_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SERVERPARTSTOCK_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string COMMODITY_BARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int16,可以为空
        /// </summary>
        System.Nullable<System.Int16> UNIT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> DEPARTMENT_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string DEPARTMENT_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PROVINCE_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> MERCHANTS_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string MERCHANTS_NAME { get; set; }
    }
}
