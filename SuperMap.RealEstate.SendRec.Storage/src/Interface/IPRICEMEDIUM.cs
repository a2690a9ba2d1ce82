namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 原材料价格趋势表
    /// </summary>
    public interface IPRICEMEDIUM
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PRICEMEDIUM_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string PRICEMEDIUM_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> PRICEMEDIUM_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIALBASE_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_BARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_UNIT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_AVGPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_MEDIUMPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_MINPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPART_COUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_COUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> BUSINESS_COUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STORAGE_OPERATECOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STORAGE_AMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> RECORD_DATE { get; set; }
    }
}
