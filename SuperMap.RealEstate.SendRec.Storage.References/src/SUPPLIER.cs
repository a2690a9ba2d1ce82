/*
 * Defines an abstract business-model type for one supplier row, built on the generic
 * BusinessModelLogging base with the SUPPLIER model, ServiceClient and TableSchema_SUPPLIER. Each
 * property delegates to the base's PropertyObject, and the constructors forward to base overloads
 * for an outer model, a transaction or a DataRow. SUPPLIER_ID is the single key behind KeyID,
 * Exists and Select, and behind Delete too. The client override attaches a certificate and
 * resolves the endpoint whenever a service client is built.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Abstract, so only concrete subclasses are instantiated; ISUPPLIER is fulfilled by the
	/// pass-through properties and key-based methods below.
	/// </summary>
	public abstract class SUPPLIER : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.SUPPLIER, ServiceClient, TableSchema_SUPPLIER>, ISUPPLIER
	{
        #region Define construct method

        /// <summary>
        /// No fields are set here; initial property values are whatever the base gives
        /// PropertyObject.
        /// </summary>
        public SUPPLIER()
            : base()
        {
        }

        public SUPPLIER(IBusinessModel outer)
            : base(outer)
        {
        }

        public SUPPLIER(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Column mapping from the DataRow into PropertyObject is done by the base, not in this
        /// class.
        /// </summary>
        public SUPPLIER(DataRow dataRow)
            : base(dataRow)
        {
        }

        public SUPPLIER(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// Row and transaction are forwarded together in that order; nothing else runs here.
        /// </summary>
        public SUPPLIER(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion
        #region ServerClient With Certficate

        /// <summary>
        /// Create mrs server client with RealEstate certificated.
        /// </summary>
        /// <remarks>By default the cs is a RealEstate client, you can override it.</remarks>
        /// <returns>MrsServerClient.</returns>
		protected override ServiceClient CreateServerClientWithCertficate()
		{
		    // Constructed before the endpoint is resolved, since the address lookup takes this
		    // client's own Endpoint as input.
		    ServiceClient mrs = new ServiceClient();
		    // One helper call per client, so each new client gets its own certificate assignment.
		    mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
		    // Get the point of the cs that defined in config file, if there is.
		    mrs.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(mrs.Endpoint);
		    // Every call yields a new client; no instance is kept between calls.
		    return mrs;
        }
        
        #endregion


	    #region Entity Property

        /// <summary>
        /// SUPPLIER_DESC
        /// </summary>
        public string SUPPLIER_DESC
        {
            // Like the other properties, a direct pass-through with no checks; null and empty
            // strings are stored as given.
            get { return PropertyObject.SUPPLIER_DESC; }
            set { PropertyObject.SUPPLIER_DESC = value; }
        }

        /// <summary>
        /// SUPPLIER_GUID
        /// </summary>
        public string SUPPLIER_GUID
        {
            // Stored as plain text; nothing in this class generates it or checks its format.
            get { return PropertyObject.SUPPLIER_GUID; }
            set { PropertyObject.SUPPLIER_GUID = value; }
        }

        /// <summary>
        /// SERVERPART_ID
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        #endregion

		#region Property

        /// <summary>
        /// KeyID
        /// </summary>
        public override string KeyID
        {
            // Derived on each read from SUPPLIER_ID rather than stored separately.
            get
            { 
                // Guards against calling Value on a null key, which would throw.
                if (PropertyObject.SUPPLIER_ID != null)
                {
                    // Yields the decimal text of the ID, e.g. 7 becomes "7".
                    return PropertyObject.SUPPLIER_ID.Value.ToString();
                }
                // Empty string, not null, signals a supplier without an ID.
                return string.Empty;
            }
        }
        /// <summary>
        /// 供应商ID 加密
        /// </summary>
        public string SUPPLIER_ID_Encrypt
        {
            // Kept apart from SUPPLIER_ID; assigning one leaves the other unchanged.
            get { return PropertyObject.SUPPLIER_ID_Encrypt; }
            set { PropertyObject.SUPPLIER_ID_Encrypt = value; }
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public int? SUPPLIER_ID
        {
            get { return PropertyObject.SUPPLIER_ID; }
            set { PropertyObject.SUPPLIER_ID = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SUPPLIER_NAME
        {
            get { return PropertyObject.SUPPLIER_NAME; }
            set { PropertyObject.SUPPLIER_NAME = value; }
        }

        /// <summary>
        /// 供应商简称
        /// </summary>
        public string SUPPLIER_EN
        {
            get { return PropertyObject.SUPPLIER_EN; }
            set { PropertyObject.SUPPLIER_EN = value; }
        }

        /// <summary>
        /// 公司总机
        /// </summary>
        public string SUPPLIER_TEL
        {
            get { return PropertyObject.SUPPLIER_TEL; }
            set { PropertyObject.SUPPLIER_TEL = value; }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SUPPLIER_CODE
        {
            get { return PropertyObject.SUPPLIER_CODE; }
            set { PropertyObject.SUPPLIER_CODE = value; }
        }

        /// <summary>
        /// 公司手机
        /// </summary>
        public string SUPPLIER_MOBILE
        {
            get { return PropertyObject.SUPPLIER_MOBILE; }
            set { PropertyObject.SUPPLIER_MOBILE = value; }
        }

        /// <summary>
        /// 公司传真
        /// </summary>
        public string SUPPLIER_FAX
        {
            get { return PropertyObject.SUPPLIER_FAX; }
            set { PropertyObject.SUPPLIER_FAX = value; }
        }

        /// <summary>
        /// 公司联系人
        /// </summary>
        public string SUPPLIER_PERSON
        {
            get { return PropertyObject.SUPPLIER_PERSON; }
            set { PropertyObject.SUPPLIER_PERSON = value; }
        }

        /// <summary>
        /// 公司邮箱
        /// </summary>
        public string SUPPLIER_MAIL
        {
            get { return PropertyObject.SUPPLIER_MAIL; }
            set { PropertyObject.SUPPLIER_MAIL = value; }
        }

        /// <summary>
        /// 财务联系人
        /// </summary>
        public string SUPPLIER_TOPPERSON
        {
            get { return PropertyObject.SUPPLIER_TOPPERSON; }
            set { PropertyObject.SUPPLIER_TOPPERSON = value; }
        }

        /// <summary>
        /// 财务手机
        /// </summary>
        public string SUPPLIER_TOPMOBILE
        {
            get { return PropertyObject.SUPPLIER_TOPMOBILE; }
            set { PropertyObject.SUPPLIER_TOPMOBILE = value; }
        }

        /// <summary>
        /// 公司地址
        /// </summary>
        public string SUPPLIER_ADDRESS
        {
            get { return PropertyObject.SUPPLIER_ADDRESS; }
            set { PropertyObject.SUPPLIER_ADDRESS = value; }
        }

        /// <summary>
        /// 开户银行
        /// </summary>
        public string ACCOUNTBANK
        {
            get { return PropertyObject.ACCOUNTBANK; }
            set { PropertyObject.ACCOUNTBANK = value; }
        }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string ACCOUNTPASSPORT
        {
            // Plain string pass-through; no masking or format check happens here.
            get { return PropertyObject.ACCOUNTPASSPORT; }
            set { PropertyObject.ACCOUNTPASSPORT = value; }
        }

        /// <summary>
        /// 账号地址
        /// </summary>
        public string ACCOUNTADDRESS
        {
            get { return PropertyObject.ACCOUNTADDRESS; }
            set { PropertyObject.ACCOUNTADDRESS = value; }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        public short? ISVALD
        {
            // A short rather than a bool, so any short value can be stored; this class does not
            // restrict the range.
            get { return PropertyObject.ISVALD; }
            set { PropertyObject.ISVALD = value; }
        }

		#endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// Detects whether stated <see cref="Record" /> instance exists in the source table.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public bool Exists()
        {
            // SUPPLIER_ID must be non-null, since Value throws InvalidOperationException
            // otherwise; the existence test is done by the base.
            return base.Exists(SUPPLIER_ID.Value);
        }

        /// <summary>
        /// Gets a <see cref="Record" /> from the source using its primary key.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public override bool Select()
        {
            // Same precondition on SUPPLIER_ID; the base's keyed Select fills the record and
            // returns the result.
            return base.Select(SUPPLIER_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            //传递主键的值
            Delete(SUPPLIER_ID.Value);
        }
        #endregion End Exist/_Select/_Delete

	}
}
