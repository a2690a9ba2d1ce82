/*
 * Wraps one supplier-to-commodity record, holding commodity name, prices, a duty figure, a
 * registration date and a validity flag, exposed as a business object. Each property reads and
 * writes the matching member of the inherited PropertyObject model. The base class calls back here
 * for a certificate-bearing service client, for the key as text, and for existence check, load and
 * delete. Those three operations are keyed on RTSUPPCOMM_ID, which must be set beforehand.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 供应商商品关联关系
    /// </summary>
    public abstract class RTSUPPCOMM : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RTSUPPCOMM, ServiceClient, TableSchema_RTSUPPCOMM>, IRTSUPPCOMM
    {
        #region Define construct method

        /// <summary>
        /// Each constructor overload forwards its arguments unchanged to the base, which decides
        /// how a DataRow, an outer model or a transaction is used.
        /// </summary>
        public RTSUPPCOMM()
            : base()
        {
        }

        public RTSUPPCOMM(IBusinessModel outer)
            : base(outer)
        {
        }

        public RTSUPPCOMM(Transaction transaction)
            : base(transaction)
        {
        }

        public RTSUPPCOMM(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RTSUPPCOMM(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RTSUPPCOMM(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // A new client is built on every call, and the helper's X.509 certificate is attached
            // as its WCF client credential.
            ServiceClient mrs = new ServiceClient();
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The helper receives the configured endpoint and returns the address that replaces
            // it.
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
                // Converts the nullable key to text: 12 becomes "12", and a null key becomes an
                // empty string rather than null.
                if (PropertyObject.RTSUPPCOMM_ID != null)
                {
                    return PropertyObject.RTSUPPCOMM_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// RTSUPPCOMM_ID 加密
        /// </summary>
        public string RTSUPPCOMM_ID_Encrypt
        {
            // This encrypted string is independent of RTSUPPCOMM_ID, and setting either one leaves
            // the other unchanged here.
            get { return PropertyObject.RTSUPPCOMM_ID_Encrypt; }
            set { PropertyObject.RTSUPPCOMM_ID_Encrypt = value; }
        }

        /// <summary>
        /// MERCHANTS_ID
        /// </summary>
        public int? MERCHANTS_ID
        {
            get { return PropertyObject.MERCHANTS_ID; }
            set { PropertyObject.MERCHANTS_ID = value; }
        }

        /// <summary>
        /// RTSUPPCOMM_ID
        /// </summary>
        public int? RTSUPPCOMM_ID
        {
            // KeyID and the three methods at the end read this key.
            get { return PropertyObject.RTSUPPCOMM_ID; }
            set { PropertyObject.RTSUPPCOMM_ID = value; }
        }

        /// <summary>
        /// COMMODITY_ID
        /// </summary>
        public int? COMMODITY_ID
        {
            // COMMODITY_ID is a nullable int here, while the retail variant stores it as a string,
            // so moving values between the two needs a conversion.
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
        }

        /// <summary>
        /// COMMODITY_NAME
        /// </summary>
        public string COMMODITY_NAME
        {
            get { return PropertyObject.COMMODITY_NAME; }
            set { PropertyObject.COMMODITY_NAME = value; }
        }

        /// <summary>
        /// COMMODITY_PRICE
        /// </summary>
        public double? COMMODITY_PRICE
        {
            // The price, purchase price and DUTY_PARAGRAPH are nullable doubles stored as given,
            // with no rounding or range check in this class.
            get { return PropertyObject.COMMODITY_PRICE; }
            set { PropertyObject.COMMODITY_PRICE = value; }
        }

        /// <summary>
        /// COMMODITY_PURCHASEPRICE
        /// </summary>
        public double? COMMODITY_PURCHASEPRICE
        {
            get { return PropertyObject.COMMODITY_PURCHASEPRICE; }
            set { PropertyObject.COMMODITY_PURCHASEPRICE = value; }
        }

        /// <summary>
        /// DUTY_PARAGRAPH
        /// </summary>
        public double? DUTY_PARAGRAPH
        {
            get { return PropertyObject.DUTY_PARAGRAPH; }
            set { PropertyObject.DUTY_PARAGRAPH = value; }
        }

        /// <summary>
        /// REG_DATE
        /// </summary>
        public DateTime? REG_DATE
        {
            get { return PropertyObject.REG_DATE; }
            set { PropertyObject.REG_DATE = value; }
        }

        /// <summary>
        /// ISVALID
        /// </summary>
        public short? ISVALID
        {
            // ISVALID is a nullable short rather than a bool, so any short value is accepted, and
            // this class enforces no set of allowed values.
            get { return PropertyObject.ISVALID; }
            set { PropertyObject.ISVALID = value; }
        }

        /// <summary>
        /// SUPPLIER_ID
        /// </summary>
        public int? SUPPLIER_ID
        {
            get { return PropertyObject.SUPPLIER_ID; }
            set { PropertyObject.SUPPLIER_ID = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Exists is not declared override. A null RTSUPPCOMM_ID makes .Value throw
            // InvalidOperationException before the base check runs.
            return base.Exists(RTSUPPCOMM_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads by key through the base keyed overload and returns its result.
            return base.Select(RTSUPPCOMM_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Because of the int argument, this call resolves to the inherited keyed Delete, not
            // to this override, so it does not recurse.
            Delete(RTSUPPCOMM_ID.Value);
        }

        #endregion
    }
}
