namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 原材料价格偏离表
    /// </summary>
    public interface IPRICEDEVIATE
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PRICEDEVIATE_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string PRICEDEVIATE_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PRICEMEDIUM_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SENDRECPROINST_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SENDRECPROINST_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> AVGPRICE_DEVIATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> MEDIUMPRICE_DEVIATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> MINPRICE_DEVIATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> TOTAL_TAXPRICE { get; set; }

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
        System.Nullable<System.Int32> SUPPLIER_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> RECORD_DATE { get; set; }
    }
}
