/*
 * Holds one SENDRECCOST record in memory and reaches it through its integer key. Every data
 * property reads and writes straight through to the PropertyObject supplied by the generic base,
 * so this class keeps no field of its own. KeyID, Exists, Select and Delete all read
 * SENDRECCOST_ID, which must be set before any of them is used. CreateServerClientWithCertficate
 * supplies the ServiceClient type named in the base, fitted with a client certificate and an
 * endpoint address from NetworkDeployedHelper.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 餐饮成本核算
    /// </summary>
    public abstract class SENDRECCOST : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.SENDRECCOST, ServiceClient, TableSchema_SENDRECCOST>, ISENDRECCOST
    {
        #region Define construct method

        /// <summary>
        /// The six constructors add no logic; each hands its arguments unchanged to the base
        /// constructor with the same signature, so what a DataRow, outer model or Transaction
        /// argument does is decided there.
        /// </summary>
        public SENDRECCOST()
            : base()
        {
        }

        public SENDRECCOST(IBusinessModel outer)
            : base(outer)
        {
        }

        public SENDRECCOST(Transaction transaction)
            : base(transaction)
        {
        }

        public SENDRECCOST(DataRow dataRow)
            : base(dataRow)
        {
        }

        public SENDRECCOST(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public SENDRECCOST(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Builds a new client each time it is called and returns it unopened; the caller owns it
        /// and must close or abort it.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            // The certificate has to be attached before the client is opened, because WCF client
            // credentials become read-only once the channel is open.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The helper receives the whole endpoint and its result replaces the address, so the
            // configured address is not necessarily the one contacted.
            mrs.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(mrs.Endpoint);
            return mrs;
        }

        #endregion

        #region Property

        /// <summary>
        /// KeyID
        /// </summary>
        public override string KeyID
        {
            get
            {
                // Example: SENDRECCOST_ID 42 gives "42"; a null ID gives an empty string rather
                // than null, so callers can test for emptiness without a null check.
                if (PropertyObject.SENDRECCOST_ID != null)
                {
                    return PropertyObject.SENDRECCOST_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string SENDRECCOST_ID_Encrypt
        {
            // This class does not derive the encrypted value from SENDRECCOST_ID; it only forwards
            // to PropertyObject's property of the same name.
            get { return PropertyObject.SENDRECCOST_ID_Encrypt; }
            set { PropertyObject.SENDRECCOST_ID_Encrypt = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? SENDRECCOST_ID
        {
            // This is the key read by KeyID, Exists, Select and Delete; while it is null the three
            // methods throw and KeyID returns an empty string.
            get { return PropertyObject.SENDRECCOST_ID; }
            set { PropertyObject.SENDRECCOST_ID = value; }
        }

        /// <summary>
        /// 服务区内码
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 门店内码
        /// </summary>
        public int? SERVERPARTSHOP_ID
        {
            get { return PropertyObject.SERVERPARTSHOP_ID; }
            set { PropertyObject.SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 餐饮盘点表内码
        /// </summary>
        public int? CHECKRAWMATERIAL_ID
        {
            get { return PropertyObject.CHECKRAWMATERIAL_ID; }
            set { PropertyObject.CHECKRAWMATERIAL_ID = value; }
        }

        /// <summary>
        /// 结算月份
        /// </summary>
        public int? STATISTICS_MONTH
        {
            get { return PropertyObject.STATISTICS_MONTH; }
            set { PropertyObject.STATISTICS_MONTH = value; }
        }

        /// <summary>
        /// 抵扣税金
        /// </summary>
        public double? TAX_DEDUCTION
        {
            get { return PropertyObject.TAX_DEDUCTION; }
            set { PropertyObject.TAX_DEDUCTION = value; }
        }

        /// <summary>
        /// 员工餐标准
        /// </summary>
        public double? STAFFMEAL_STANDARD
        {
            // Each meal group (staff, reception, outside reception) is a standard, a head count
            // and an amount kept as three separate values; no getter here computes the amount from
            // the other two, so a caller who changes a standard or a count must set the amount
            // too.
            get { return PropertyObject.STAFFMEAL_STANDARD; }
            set { PropertyObject.STAFFMEAL_STANDARD = value; }
        }

        /// <summary>
        /// 考勤人数
        /// </summary>
        public int? ATTENDANCE_NUM
        {
            get { return PropertyObject.ATTENDANCE_NUM; }
            set { PropertyObject.ATTENDANCE_NUM = value; }
        }

        /// <summary>
        /// 员工餐费
        /// </summary>
        public double? STAFFMEAL_AMOUNT
        {
            get { return PropertyObject.STAFFMEAL_AMOUNT; }
            set { PropertyObject.STAFFMEAL_AMOUNT = value; }
        }

        /// <summary>
        /// 接待餐标准
        /// </summary>
        public double? RECEPTIONMEAL_STANDARD
        {
            get { return PropertyObject.RECEPTIONMEAL_STANDARD; }
            set { PropertyObject.RECEPTIONMEAL_STANDARD = value; }
        }

        /// <summary>
        /// 接待人数
        /// </summary>
        public int? RECEPTION_NUM
        {
            get { return PropertyObject.RECEPTION_NUM; }
            set { PropertyObject.RECEPTION_NUM = value; }
        }

        /// <summary>
        /// 接待餐费
        /// </summary>
        public double? RECEPTIONMEAL_AMOUNT
        {
            get { return PropertyObject.RECEPTIONMEAL_AMOUNT; }
            set { PropertyObject.RECEPTIONMEAL_AMOUNT = value; }
        }

        /// <summary>
        /// 操作人内码
        /// </summary>
        public int? STAFF_ID
        {
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// 操作人员
        /// </summary>
        public string STAFF_NAME
        {
            get { return PropertyObject.STAFF_NAME; }
            set { PropertyObject.STAFF_NAME = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OPERATE_DATE
        {
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string SENDRECCOST_DESC
        {
            get { return PropertyObject.SENDRECCOST_DESC; }
            set { PropertyObject.SENDRECCOST_DESC = value; }
        }

        /// <summary>
        /// 外部接待餐标准
        /// </summary>
        public double? RECEPTIONOUT_STANDARD
        {
            get { return PropertyObject.RECEPTIONOUT_STANDARD; }
            set { PropertyObject.RECEPTIONOUT_STANDARD = value; }
        }

        /// <summary>
        /// 外部接待人数
        /// </summary>
        public int? RECEPTIONOUT_NUM
        {
            get { return PropertyObject.RECEPTIONOUT_NUM; }
            set { PropertyObject.RECEPTIONOUT_NUM = value; }
        }

        /// <summary>
        /// 外部接待餐费
        /// </summary>
        public double? RECEPTIONOUT_AMOUNT
        {
            get { return PropertyObject.RECEPTIONOUT_AMOUNT; }
            set { PropertyObject.RECEPTIONOUT_AMOUNT = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // SENDRECCOST_ID.Value throws InvalidOperationException when the ID is null, so this
            // fails before the base is called; it is a new parameterless method, not an override.
            return base.Exists(SENDRECCOST_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Same precondition as Exists; the bool comes straight from the base's keyed Select.
            return base.Select(SENDRECCOST_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Unlike the two calls above this one is not prefixed with base, so if the keyed
            // Delete is virtual and a subclass overrides it, that override runs.
            Delete(SENDRECCOST_ID.Value);
        }

        #endregion
    }
}
