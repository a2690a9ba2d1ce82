/*
 * Data model for one stock-check header, keyed by CHECKCOMMODITY_ID, on the shared
 * BusinessModelLogging base. All properties pass through to the base PropertyObject, so reading a
 * value right after setting it returns that same value. The certificate client override supplies
 * the service connection used by the base. Exists, Select and Delete read CHECKCOMMODITY_ID.Value,
 * so the key must be present first.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 盘存表
    /// </summary>
    public abstract class CHECKCOMMODITY : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.CHECKCOMMODITY, ServiceClient, TableSchema_CHECKCOMMODITY>, ICHECKCOMMODITY
    {
        #region Define construct method

        /// <summary>
        /// The six overloads forward their arguments to BusinessModelLogging without doing anything
        /// else.
        /// </summary>
        public CHECKCOMMODITY()
            : base()
        {
        }

        public CHECKCOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }

        public CHECKCOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }

        public CHECKCOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }

        public CHECKCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public CHECKCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// A new ServiceClient is made on every call. Its certificate comes from
        /// NetworkDeployedHelper, and its address is worked out from its own default endpoint
        /// before being replaced.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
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
            // Converts the key to text: 15 gives "15", and a null key gives an empty string rather
            // than an exception.
            get
            {
                if (PropertyObject.CHECKCOMMODITY_ID != null)
                {
                    return PropertyObject.CHECKCOMMODITY_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string CHECKCOMMODITY_ID_Encrypt
        {
            get { return PropertyObject.CHECKCOMMODITY_ID_Encrypt; }
            set { PropertyObject.CHECKCOMMODITY_ID_Encrypt = value; }
        }

        /// <summary>
        /// 服务区名称
        /// </summary>
        public string SERVERPART_NAME
        {
            // The name is stored next to SERVERPART_ID, but nothing here looks one up from the
            // other.
            get { return PropertyObject.SERVERPART_NAME; }
            set { PropertyObject.SERVERPART_NAME = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? CHECKCOMMODITY_ID
        {
            get { return PropertyObject.CHECKCOMMODITY_ID; }
            set { PropertyObject.CHECKCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 盘存人
        /// </summary>
        public string CHECKPERSON
        {
            get { return PropertyObject.CHECKPERSON; }
            set { PropertyObject.CHECKPERSON = value; }
        }

        /// <summary>
        /// 盘存时间
        /// </summary>
        public DateTime? CHECKDATE
        {
            // CHECKDATE and PRECHECKDATE are separate nullable values. Nothing in this class
            // copies one into the other or checks their order.
            get { return PropertyObject.CHECKDATE; }
            set { PropertyObject.CHECKDATE = value; }
        }

        /// <summary>
        /// 盘存服务区
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 说明
        /// </summary>
        public string CHECKCOMMODITY_DESC
        {
            get { return PropertyObject.CHECKCOMMODITY_DESC; }
            set { PropertyObject.CHECKCOMMODITY_DESC = value; }
        }

        /// <summary>
        /// 盘存人内码
        /// </summary>
        public int? PASSPORT_ID
        {
            get { return PropertyObject.PASSPORT_ID; }
            set { PropertyObject.PASSPORT_ID = value; }
        }

        /// <summary>
        /// 盘存上次时间
        /// </summary>
        public DateTime? PRECHECKDATE
        {
            get { return PropertyObject.PRECHECKDATE; }
            set { PropertyObject.PRECHECKDATE = value; }
        }

        /// <summary>
        /// 盘存状态
        /// </summary>
        public int? CHECK_STATE
        {
            // An int? code whose values are not defined in this class; null means no state is set.
            get { return PropertyObject.CHECK_STATE; }
            set { PropertyObject.CHECK_STATE = value; }
        }

        /// <summary>
        /// 盘存类型
        /// </summary>
        public int? CHECK_TYPE
        {
            // Like CHECK_STATE, a code that is stored as given without validation.
            get { return PropertyObject.CHECK_TYPE; }
            set { PropertyObject.CHECK_TYPE = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Reading .Value on a null CHECKCOMMODITY_ID throws InvalidOperationException, so the
            // key must be set before this call.
            return base.Exists(CHECKCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Selects by the current key through the base overload and returns its bool result.
            return base.Select(CHECKCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Passes the key value to the base Delete; the null-key rule is the same as for
            // Exists.
            Delete(CHECKCOMMODITY_ID.Value);
        }

        #endregion
    }
}
