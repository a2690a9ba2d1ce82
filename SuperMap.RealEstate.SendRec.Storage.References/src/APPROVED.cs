/*
 * Data model for one approval opinion record, keyed by APPROVED_ID, on the same
 * BusinessModelLogging base as the other References models. Properties read and write the base
 * PropertyObject directly, so the object's state lives there. The certificate client override
 * gives the base its service connection. Exists, Select and Delete need APPROVED_ID to be set,
 * because each one reads its Value.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 审批意见
    /// </summary>
    public abstract class APPROVED : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.APPROVED, ServiceClient, TableSchema_APPROVED>, IAPPROVED
    {
        #region Define construct method

        /// <summary>
        /// These constructors only forward to BusinessModelLogging. Pick the DataRow forms when a
        /// row has already been fetched, and the outer or transaction forms to pass that context to
        /// the base.
        /// </summary>
        public APPROVED()
            : base()
        {
        }

        public APPROVED(IBusinessModel outer)
            : base(outer)
        {
        }

        public APPROVED(Transaction transaction)
            : base(transaction)
        {
        }

        public APPROVED(DataRow dataRow)
            : base(dataRow)
        {
        }

        public APPROVED(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public APPROVED(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Builds a new client on each call. The certificate and the endpoint address both come
        /// from NetworkDeployedHelper, and the address is derived from the client's default
        /// endpoint.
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
            // Gives "" for a null APPROVED_ID and the decimal text otherwise, for example 7
            // becomes "7".
            get
            {
                if (PropertyObject.APPROVED_ID != null)
                {
                    return PropertyObject.APPROVED_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string APPROVED_ID_Encrypt
        {
            get { return PropertyObject.APPROVED_ID_Encrypt; }
            set { PropertyObject.APPROVED_ID_Encrypt = value; }
        }

        /// <summary>
        /// PROINST_FLAG
        /// </summary>
        public string PROINST_FLAG
        {
            // Stored as a plain string; no values for it are checked or defined in this class.
            get { return PropertyObject.PROINST_FLAG; }
            set { PropertyObject.PROINST_FLAG = value; }
        }

        /// <summary>
        /// 审批环节
        /// </summary>
        public string APPLYPROINST_TYPE
        {
            get { return PropertyObject.APPLYPROINST_TYPE; }
            set { PropertyObject.APPLYPROINST_TYPE = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? APPROVED_ID
        {
            get { return PropertyObject.APPROVED_ID; }
            set { PropertyObject.APPROVED_ID = value; }
        }

        /// <summary>
        /// 审批类型
        /// </summary>
        public short? APPROVED_TYPE
        {
            // A short? code, so values must fit from -32768 to 32767; the class does not define
            // what each code means.
            get { return PropertyObject.APPROVED_TYPE; }
            set { PropertyObject.APPROVED_TYPE = value; }
        }

        /// <summary>
        /// 审批意见
        /// </summary>
        public string APPROVED_INFO
        {
            get { return PropertyObject.APPROVED_INFO; }
            set { PropertyObject.APPROVED_INFO = value; }
        }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime? APPROVED_DATE
        {
            // DateTime? is stored as given, with no time zone conversion in this class.
            get { return PropertyObject.APPROVED_DATE; }
            set { PropertyObject.APPROVED_DATE = value; }
        }

        /// <summary>
        /// 审批人员
        /// </summary>
        public string PASSPORT_NAME
        {
            get { return PropertyObject.PASSPORT_NAME; }
            set { PropertyObject.PASSPORT_NAME = value; }
        }

        /// <summary>
        /// 审批人员编码
        /// </summary>
        public int? PASSPORT_ID
        {
            // The numeric staff key is kept apart from PASSPORT_NAME; nothing here keeps the two
            // in step.
            get { return PropertyObject.PASSPORT_ID; }
            set { PropertyObject.PASSPORT_ID = value; }
        }

        /// <summary>
        /// 业务编码
        /// </summary>
        public int? APPLYPROINST_ID
        {
            get { return PropertyObject.APPLYPROINST_ID; }
            set { PropertyObject.APPLYPROINST_ID = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Throws InvalidOperationException when APPROVED_ID is null, because Nullable.Value is
            // read first.
            return base.Exists(APPROVED_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Reads the record for the current key through the base Select and passes its bool
            // result back.
            return base.Select(APPROVED_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Deletes by the current key through the base overload, with the same null-key
            // precondition.
            Delete(APPROVED_ID.Value);
        }

        #endregion
    }
}
