/*
 * Wraps one record that ties a purchase-detail ID and a second stock-detail ID to an entry date
 * and an application process ID, exposed as a business object. Each property forwards to the
 * inherited PropertyObject model. The base class calls back here for a certificate-bearing service
 * client, for the key as text, and for existence check, load and delete. Those three operations
 * read RTSTOCK_ID and need it set first.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 库存关联关系表
    /// </summary>
    public abstract class RTSTOCK : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RTSTOCK, ServiceClient, TableSchema_RTSTOCK>, IRTSTOCK
    {
        #region Define construct method

        /// <summary>
        /// Every overload passes its arguments straight through to the base constructor.
        /// </summary>
        public RTSTOCK()
            : base()
        {
        }

        public RTSTOCK(IBusinessModel outer)
            : base(outer)
        {
        }

        public RTSTOCK(Transaction transaction)
            : base(transaction)
        {
        }

        public RTSTOCK(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RTSTOCK(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RTSTOCK(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // Each call creates its own client, attaches the helper's X.509 certificate as client
            // credential, and replaces the endpoint address with the helper's result for that
            // endpoint.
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
                // A null key yields string.Empty, and a key of 300 yields "300".
                if (PropertyObject.RTSTOCK_ID != null)
                {
                    return PropertyObject.RTSTOCK_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string RTSTOCK_ID_Encrypt
        {
            // The encrypted key is held separately, and nothing in this class keeps it matched to
            // RTSTOCK_ID.
            get { return PropertyObject.RTSTOCK_ID_Encrypt; }
            set { PropertyObject.RTSTOCK_ID_Encrypt = value; }
        }

        /// <summary>
        /// 进货明细内码
        /// </summary>
        public int? RECCOMMODITY_ID
        {
            // RECCOMMODITY_ID and SERVERPARTSTOCK_ID are separate nullable ints, and nothing here
            // requires either one, both, or that they agree.
            get { return PropertyObject.RECCOMMODITY_ID; }
            set { PropertyObject.RECCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 进货明细内码2
        /// </summary>
        public int? SERVERPARTSTOCK_ID
        {
            get { return PropertyObject.SERVERPARTSTOCK_ID; }
            set { PropertyObject.SERVERPARTSTOCK_ID = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? RTSTOCK_ID
        {
            get { return PropertyObject.RTSTOCK_ID; }
            set { PropertyObject.RTSTOCK_ID = value; }
        }

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? RTSTOCKDATE
        {
            // The entry time is stored exactly as set; this class does not fill it with the
            // current time.
            get { return PropertyObject.RTSTOCKDATE; }
            set { PropertyObject.RTSTOCKDATE = value; }
        }

        /// <summary>
        /// APPLYPROINST_ID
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
            // Exists is not an override. A null RTSTOCK_ID makes .Value throw
            // InvalidOperationException before the lookup.
            return base.Exists(RTSTOCK_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads through the base keyed overload and returns whatever it reports.
            return base.Select(RTSTOCK_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // The int argument picks the inherited keyed Delete, so this parameterless override is
            // not re-entered.
            Delete(RTSTOCK_ID.Value);
        }

        #endregion
    }
}
