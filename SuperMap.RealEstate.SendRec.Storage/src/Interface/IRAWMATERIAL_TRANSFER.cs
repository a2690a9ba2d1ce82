namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 原材料信息转换表
    /// </summary>
    public interface IRAWMATERIAL_TRANSFER
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_TRANSFER_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_TRANSFER_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> INSALES_STATISTIC_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> CHECKRAWMATERIAL_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPART_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_ORIID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_ORITYPEID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_ORINAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_ORIBARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_ORIRULE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_ORIUNIT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_ORIUNITCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_ORICOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_ORIPRICE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_CURID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_CURTYPEID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_CURNAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_CURBARCODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string RAWMATERIAL_CURUNIT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_CURUNITCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_CURCOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RAWMATERIAL_CURPRICE { get; set; }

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
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RAWMATERIAL_TRANSFER_STATE { get; set; }
    }
}
