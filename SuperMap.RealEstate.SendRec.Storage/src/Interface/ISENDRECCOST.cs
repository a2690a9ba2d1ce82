namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 餐饮成本核算
    /// </summary>
    public interface ISENDRECCOST
    {
        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SENDRECCOST_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SENDRECCOST_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPART_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPARTSHOP_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> CHECKRAWMATERIAL_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> STATISTICS_MONTH { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> TAX_DEDUCTION { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STAFFMEAL_STANDARD { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> ATTENDANCE_NUM { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> STAFFMEAL_AMOUNT { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RECEPTIONMEAL_STANDARD { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RECEPTION_NUM { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RECEPTIONMEAL_AMOUNT { get; set; }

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
        string SENDRECCOST_DESC { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RECEPTIONOUT_STANDARD { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> RECEPTIONOUT_NUM { get; set; }

        /// <summary>
        /// 数据元类型:System.Double,可以为空
        /// </summary>
        System.Nullable<System.Double> RECEPTIONOUT_AMOUNT { get; set; }
    }
}
