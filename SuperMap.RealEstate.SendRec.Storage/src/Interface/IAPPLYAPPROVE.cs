namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 审批意见
    /// </summary>
    public interface IAPPLYAPPROVE
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> APPLYAPPROVE_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string APPLYAPPROVE_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SENDRECPROINST_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int16,可以为空
        /// </summary>
        System.Nullable<System.Int16> APPLYAPPROVE_TYPE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string APPLYAPPROVE_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string APPLYAPPROVE_INFO { get; set; }

        /// <summary>
        /// 数据元类型:System.DateTime,可以为空
        /// </summary>
        System.Nullable<System.DateTime> APPLYAPPROVE_DATE { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> STAFF_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string STAFF_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.Int16,可以为空
        /// </summary>
        System.Nullable<System.Int16> MOBILE_APPROVE { get; set; }
    }
}
