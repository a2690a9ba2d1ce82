namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 店面经费支出
    /// </summary>
    public interface ISHOPEXPENSE
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SHOPEXPENSE_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SHOPEXPENSE_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> STATISTICS_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PROVINCE_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPART_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SERVERPART_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPARTSHOP_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SERVERPARTSHOP_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> SHOPEXPENSE_AMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> STAFF_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string STAFF_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> OPERATE_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SHOPEXPENSE_DESC { get; set; }
    }
}
