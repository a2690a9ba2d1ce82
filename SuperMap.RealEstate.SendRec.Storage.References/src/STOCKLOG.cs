using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Stock in/out movement entry, keyed by STOCKLOG_ID. Properties pass through to
	/// PropertyObject, and the key must be set before Exists, Select or Delete.
	/// </summary>
	public abstract class STOCKLOG : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.STOCKLOG, ServiceClient, TableSchema_STOCKLOG>, ISTOCKLOG
	{
        #region Define construct method

        /// <summary>
        /// A new, unkeyed record. KeyID stays empty until STOCKLOG_ID is assigned.
        /// </summary>
        public STOCKLOG()
            : base()
        {
        }

        public STOCKLOG(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// Passes the transaction to the base class, so work done through this record can run
        /// inside it.
        /// </summary>
        public STOCKLOG(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Fills the record from a DataRow using the TableSchema_STOCKLOG mapping.
        /// </summary>
        public STOCKLOG(DataRow dataRow)
            : base(dataRow)
        {
        }

        public STOCKLOG(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public STOCKLOG(DataRow dataRow, Transaction transaction)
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
		    // A new client is built on each call, so certificate and endpoint settings are read
		    // again each time.
		    ServiceClient mrs = new ServiceClient();
		    // The certificate is set before any channel opens, because WCF locks client
		    // credentials once the channel is open.
		    mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
		    // Get the point of the cs that defined in config file, if there is.
		    mrs.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(mrs.Endpoint);
		    // The client is returned unopened. The caller must close or abort it.
		    return mrs;
        }
        
        #endregion


	    #region Entity Property

        /// <summary>
        /// OPERATE_DATE
        /// </summary>
        public long? OPERATE_DATE
        {
            // OPERATE_DATE and RECORD_DATE are long values, not DateTime, so nothing here checks
            // or converts them.
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// RECORD_DATE
        /// </summary>
        public long? RECORD_DATE
        {
            get { return PropertyObject.RECORD_DATE; }
            set { PropertyObject.RECORD_DATE = value; }
        }

        /// <summary>
        /// COMMODITY_BARCODE
        /// </summary>
        public string COMMODITY_BARCODE
        {
            get { return PropertyObject.COMMODITY_BARCODE; }
            set { PropertyObject.COMMODITY_BARCODE = value; }
        }

        /// <summary>
        /// RAWMATERIAL_BARCODE
        /// </summary>
        public string RAWMATERIAL_BARCODE
        {
            get { return PropertyObject.RAWMATERIAL_BARCODE; }
            set { PropertyObject.RAWMATERIAL_BARCODE = value; }
        }

        /// <summary>
        /// COMMODITY_ID
        /// </summary>
        public int? COMMODITY_ID
        {
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
        }

        /// <summary>
        /// OPERATE_AMOUNT
        /// </summary>
        public double? OPERATE_AMOUNT
        {
            // OPERATE_AMOUNT, OPERATE_COUNT and OPERATE_TAXAMOUNT are separate stored values. This
            // class computes none of them from the others or from the prices.
            get { return PropertyObject.OPERATE_AMOUNT; }
            set { PropertyObject.OPERATE_AMOUNT = value; }
        }

        /// <summary>
        /// PURCHASE_TAXPRICE
        /// </summary>
        public double? PURCHASE_TAXPRICE
        {
            get { return PropertyObject.PURCHASE_TAXPRICE; }
            set { PropertyObject.PURCHASE_TAXPRICE = value; }
        }

        /// <summary>
        /// PURCHASE_PRICE
        /// </summary>
        public double? PURCHASE_PRICE
        {
            get { return PropertyObject.PURCHASE_PRICE; }
            set { PropertyObject.PURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 原料类型
        /// </summary>
        public int? RAWMATERIAL_TYPEID
        {
            get { return PropertyObject.RAWMATERIAL_TYPEID; }
            set { PropertyObject.RAWMATERIAL_TYPEID = value; }
        }

        /// <summary>
        /// 业务ID
        /// </summary>
        public int? BUSINESS_ID
        {
            get { return PropertyObject.BUSINESS_ID; }
            set { PropertyObject.BUSINESS_ID = value; }
        }

        /// <summary>
        /// 服务店ID
        /// </summary>
        public int? SERVERPARTSHOP_ID
        {
            get { return PropertyObject.SERVERPARTSHOP_ID; }
            set { PropertyObject.SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 原料ID
        /// </summary>
        public int? RAWMATERIAL_ID
        {
            get { return PropertyObject.RAWMATERIAL_ID; }
            set { PropertyObject.RAWMATERIAL_ID = value; }
        }

        /// <summary>
        /// 原料名称
        /// </summary>
        public string RAWMATERIAL_NAME
        {
            get { return PropertyObject.RAWMATERIAL_NAME; }
            set { PropertyObject.RAWMATERIAL_NAME = value; }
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
                // A null ID gives an empty KeyID instead of throwing.
                if (PropertyObject.STOCKLOG_ID != null)
                {
                    // The key is the decimal text of the int ID, for example 3001 becomes "3001".
                    return PropertyObject.STOCKLOG_ID.Value.ToString();
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 出入库流水ID 加密
        /// </summary>
        public string STOCKLOG_ID_Encrypt
        {
            get { return PropertyObject.STOCKLOG_ID_Encrypt; }
            set { PropertyObject.STOCKLOG_ID_Encrypt = value; }
        }

        /// <summary>
        /// 出入库流水ID
        /// </summary>
        public int? STOCKLOG_ID
        {
            get { return PropertyObject.STOCKLOG_ID; }
            set { PropertyObject.STOCKLOG_ID = value; }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int? OPERATE_TYPE
        {
            get { return PropertyObject.OPERATE_TYPE; }
            set { PropertyObject.OPERATE_TYPE = value; }
        }

        /// <summary>
        /// 操作数量
        /// </summary>
        public double? OPERATE_COUNT
        {
            get { return PropertyObject.OPERATE_COUNT; }
            set { PropertyObject.OPERATE_COUNT = value; }
        }

        /// <summary>
        /// 操作金额
        /// </summary>
        public double? OPERATE_TAXAMOUNT
        {
            get { return PropertyObject.OPERATE_TAXAMOUNT; }
            set { PropertyObject.OPERATE_TAXAMOUNT = value; }
        }

		#endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// Detects whether stated <see cref="Record" /> instance exists in the source table.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public bool Exists()
        {
            // Reading .Value throws InvalidOperationException when STOCKLOG_ID is null, so the ID
            // must be set first.
            return base.Exists(STOCKLOG_ID.Value);
        }

        /// <summary>
        /// Gets a <see cref="Record" /> from the source using its primary key.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public override bool Select()
        {
            // Loads by key. This also throws if STOCKLOG_ID is null.
            return base.Select(STOCKLOG_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            //传递主键的值
            Delete(STOCKLOG_ID.Value);
        }
        #endregion End Exist/_Select/_Delete

	}
}
