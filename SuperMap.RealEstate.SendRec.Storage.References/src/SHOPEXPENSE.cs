using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Shop expense entry, keyed by SHOPEXPENSE_ID. It follows the same pattern as the other
	/// records: properties pass through to PropertyObject, and the key must be set before Exists,
	/// Select or Delete.
	/// </summary>
	public abstract class SHOPEXPENSE : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.SHOPEXPENSE, ServiceClient, TableSchema_SHOPEXPENSE>, ISHOPEXPENSE
	{
        #region Define construct method

        /// <summary>
        /// A new, unkeyed record. KeyID stays empty until SHOPEXPENSE_ID is assigned.
        /// </summary>
        public SHOPEXPENSE()
            : base()
        {
        }

        public SHOPEXPENSE(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// Passes the transaction to the base class, so work done through this record can run
        /// inside it.
        /// </summary>
        public SHOPEXPENSE(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Fills the record from a DataRow using the TableSchema_SHOPEXPENSE mapping.
        /// </summary>
        public SHOPEXPENSE(DataRow dataRow)
            : base(dataRow)
        {
        }

        public SHOPEXPENSE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public SHOPEXPENSE(DataRow dataRow, Transaction transaction)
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
		    // The certificate must be attached before any channel opens. After that, WCF client
		    // credentials are read-only.
		    mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
		    // Get the point of the cs that defined in config file, if there is.
		    mrs.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(mrs.Endpoint);
		    // The client is returned unopened. Its lifetime belongs to the caller.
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
                // A null ID yields an empty KeyID rather than an exception.
                if (PropertyObject.SHOPEXPENSE_ID != null)
                {
                    // The key is the decimal text of the int ID, for example 57 becomes "57".
                    return PropertyObject.SHOPEXPENSE_ID.Value.ToString();
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 店面经费支出ID 加密
        /// </summary>
        public string SHOPEXPENSE_ID_Encrypt
        {
            get { return PropertyObject.SHOPEXPENSE_ID_Encrypt; }
            set { PropertyObject.SHOPEXPENSE_ID_Encrypt = value; }
        }

        /// <summary>
        /// 店面经费支出ID
        /// </summary>
        public int? SHOPEXPENSE_ID
        {
            get { return PropertyObject.SHOPEXPENSE_ID; }
            set { PropertyObject.SHOPEXPENSE_ID = value; }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        public int? STATISTICS_DATE
        {
            // STATISTICS_DATE is stored as an int, not a DateTime, so no date arithmetic or
            // validation happens here.
            get { return PropertyObject.STATISTICS_DATE; }
            set { PropertyObject.STATISTICS_DATE = value; }
        }

        /// <summary>
        /// 统计省份
        /// </summary>
        public int? PROVINCE_CODE
        {
            get { return PropertyObject.PROVINCE_CODE; }
            set { PropertyObject.PROVINCE_CODE = value; }
        }

        /// <summary>
        /// 维修商ID
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 维修商名称
        /// </summary>
        public string SERVERPART_NAME
        {
            get { return PropertyObject.SERVERPART_NAME; }
            set { PropertyObject.SERVERPART_NAME = value; }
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
        /// 服务店名称
        /// </summary>
        public string SERVERPARTSHOP_NAME
        {
            get { return PropertyObject.SERVERPARTSHOP_NAME; }
            set { PropertyObject.SERVERPARTSHOP_NAME = value; }
        }

        /// <summary>
        /// 支出资金
        /// </summary>
        public double? SHOPEXPENSE_AMOUNT
        {
            get { return PropertyObject.SHOPEXPENSE_AMOUNT; }
            set { PropertyObject.SHOPEXPENSE_AMOUNT = value; }
        }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int? STAFF_ID
        {
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// 员工名称
        /// </summary>
        public string STAFF_NAME
        {
            get { return PropertyObject.STAFF_NAME; }
            set { PropertyObject.STAFF_NAME = value; }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? OPERATE_DATE
        {
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// 支出描述
        /// </summary>
        public string SHOPEXPENSE_DESC
        {
            get { return PropertyObject.SHOPEXPENSE_DESC; }
            set { PropertyObject.SHOPEXPENSE_DESC = value; }
        }

		#endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// Detects whether stated <see cref="Record" /> instance exists in the source table.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public bool Exists()
        {
            // Throws InvalidOperationException when SHOPEXPENSE_ID is null, because .Value is read
            // without a check.
            return base.Exists(SHOPEXPENSE_ID.Value);
        }

        /// <summary>
        /// Gets a <see cref="Record" /> from the source using its primary key.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public override bool Select()
        {
            // Loads by key. Like Exists, this throws if SHOPEXPENSE_ID is null.
            return base.Select(SHOPEXPENSE_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            //传递主键的值
            Delete(SHOPEXPENSE_ID.Value);
        }
        #endregion End Exist/_Select/_Delete

	}
}
