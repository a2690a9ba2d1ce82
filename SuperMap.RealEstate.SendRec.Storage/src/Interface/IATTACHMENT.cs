namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 附件表
    /// </summary>
    public interface IATTACHMENT
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> ATTACHMENT_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ATTACHMENT_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ATTACHMENT_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ATTACHMENT_URL { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ATTACHMENT_PATH { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> TABLE_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string TABLE_NAME { get; set; }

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
    }
}
