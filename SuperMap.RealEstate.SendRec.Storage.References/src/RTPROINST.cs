/*
 * Wraps one record that pairs an old and a new process instance ID with a staff ID, exposed as a
 * business object whose properties forward to the inherited PropertyObject model. The base class
 * calls back here for a certificate-bearing service client, for the key as text, and for existence
 * check, load and delete. All three of those operations are keyed on RTPROINST_ID and need it set
 * first.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 流程关联关系
    /// </summary>
    public abstract class RTPROINST : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RTPROINST, ServiceClient, TableSchema_RTPROINST>, IRTPROINST
    {
        #region Define construct method

        /// <summary>
        /// Each overload forwards its arguments unchanged to the base constructor.
        /// </summary>
        public RTPROINST()
            : base()
        {
        }

        public RTPROINST(IBusinessModel outer)
            : base(outer)
        {
        }

        public RTPROINST(Transaction transaction)
            : base(transaction)
        {
        }

        public RTPROINST(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RTPROINST(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RTPROINST(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // Builds a new client per call, sets the helper's X.509 certificate as its credential,
            // and swaps in the address the helper derives from the configured endpoint.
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
            get
            {
                // A null key yields an empty string, and a key of 15 yields "15".
                if (PropertyObject.RTPROINST_ID != null)
                {
                    return PropertyObject.RTPROINST_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string RTPROINST_ID_Encrypt
        {
            get { return PropertyObject.RTPROINST_ID_Encrypt; }
            set { PropertyObject.RTPROINST_ID_Encrypt = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? RTPROINST_ID
        {
            // This key is what KeyID and the Exists, Select and Delete methods read.
            get { return PropertyObject.RTPROINST_ID; }
            set { PropertyObject.RTPROINST_ID = value; }
        }

        /// <summary>
        /// OLDPROINST_ID
        /// </summary>
        public int? OLDPROINST_ID
        {
            // OLDPROINST_ID and NEWPROINST_ID are independent nullable ints, and nothing here
            // requires both to be set or to differ.
            get { return PropertyObject.OLDPROINST_ID; }
            set { PropertyObject.OLDPROINST_ID = value; }
        }

        /// <summary>
        /// NEWPROINST_ID
        /// </summary>
        public int? NEWPROINST_ID
        {
            get { return PropertyObject.NEWPROINST_ID; }
            set { PropertyObject.NEWPROINST_ID = value; }
        }

        /// <summary>
        /// STAFF_ID
        /// </summary>
        public int? STAFF_ID
        {
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Reading .Value on a null RTPROINST_ID throws InvalidOperationException before the
            // base check. This method is not an override.
            return base.Exists(RTPROINST_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads through the base keyed overload and returns its result.
            return base.Select(RTPROINST_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // The int argument binds this call to the inherited keyed Delete, not to this
            // override, so there is no recursion.
            Delete(RTPROINST_ID.Value);
        }

        #endregion
    }
}
