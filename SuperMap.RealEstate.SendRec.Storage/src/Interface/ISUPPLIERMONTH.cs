namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 供应商月度统计
    /// </summary>
    public interface ISUPPLIERMONTH
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIERMONTH_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIERMONTH_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> STATISTICS_MONTH { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_NATURE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_MOBILEPHONE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SERVERPART_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string PURCHASE_STAFF { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STORAGE_AMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STORAGE_AVGAMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STORAGE_MEDIUMAMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_GOODSCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_GOODSCURCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_GOODSMEDIUMCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> RECORD_DATE { get; set; }
    }
}
