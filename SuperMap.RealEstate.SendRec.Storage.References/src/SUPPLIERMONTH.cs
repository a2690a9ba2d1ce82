using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Monthly supplier statistics entry, keyed by SUPPLIERMONTH_ID. It holds copied fields such as
	/// SUPPLIER_NAME alongside SUPPLIER_ID. Nothing here keeps them in line with the SUPPLIER
	/// record.
	/// </summary>
	public abstract class SUPPLIERMONTH : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.SUPPLIERMONTH, ServiceClient, TableSchema_SUPPLIERMONTH>, ISUPPLIERMONTH
	{
        #region Define construct method

        /// <summary>
        /// A new, unkeyed record. KeyID stays empty until SUPPLIERMONTH_ID is assigned.
        /// </summary>
        public SUPPLIERMONTH()
            : base()
        {
        }

        public SUPPLIERMONTH(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// Passes the transaction to the base class, so work done through this record can run
        /// inside it.
        /// </summary>
        public SUPPLIERMONTH(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Fills the record from a DataRow using the TableSchema_SUPPLIERMONTH mapping.
        /// </summary>
        public SUPPLIERMONTH(DataRow dataRow)
            : base(dataRow)
        {
        }

        public SUPPLIERMONTH(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public SUPPLIERMONTH(DataRow dataRow, Transaction transaction)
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
		    // The certificate is set before any channel opens, because WCF credentials become
		    // read-only once the channel is open.
		    mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
		    // Get the point of the cs that defined in config file, if there is.
		    mrs.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(mrs.Endpoint);
		    // The client is returned unopened, and the caller must dispose of it.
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
                // A null ID yields an empty KeyID instead of throwing.
                if (PropertyObject.SUPPLIERMONTH_ID != null)
                {
                    // The key is the decimal text of the int ID, for example 88 becomes "88".
                    return PropertyObject.SUPPLIERMONTH_ID.Value.ToString();
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 供应商统计编号 加密
        /// </summary>
        public string SUPPLIERMONTH_ID_Encrypt
        {
            get { return PropertyObject.SUPPLIERMONTH_ID_Encrypt; }
            set { PropertyObject.SUPPLIERMONTH_ID_Encrypt = value; }
        }

        /// <summary>
        /// 供应商统计编号
        /// </summary>
        public int? SUPPLIERMONTH_ID
        {
            get { return PropertyObject.SUPPLIERMONTH_ID; }
            set { PropertyObject.SUPPLIERMONTH_ID = value; }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        public int? STATISTICS_MONTH
        {
            // STATISTICS_MONTH is stored as an int. This class does no month validation.
            get { return PropertyObject.STATISTICS_MONTH; }
            set { PropertyObject.STATISTICS_MONTH = value; }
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
        /// 供应商性质
        /// </summary>
        public int? SUPPLIER_NATURE
        {
            get { return PropertyObject.SUPPLIER_NATURE; }
            set { PropertyObject.SUPPLIER_NATURE = value; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string SUPPLIER_MOBILEPHONE
        {
            get { return PropertyObject.SUPPLIER_MOBILEPHONE; }
            set { PropertyObject.SUPPLIER_MOBILEPHONE = value; }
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
        /// 当前采购人
        /// </summary>
        public string PURCHASE_STAFF
        {
            get { return PropertyObject.PURCHASE_STAFF; }
            set { PropertyObject.PURCHASE_STAFF = value; }
        }

        /// <summary>
        /// 对客户销售额
        /// </summary>
        public double? STORAGE_AMOUNT
        {
            get { return PropertyObject.STORAGE_AMOUNT; }
            set { PropertyObject.STORAGE_AMOUNT = value; }
        }

        /// <summary>
        /// 对客户销售额均价
        /// </summary>
        public double? STORAGE_AVGAMOUNT
        {
            // STORAGE_AVGAMOUNT is stored, not computed from STORAGE_AMOUNT, so changing one
            // leaves the other unchanged.
            get { return PropertyObject.STORAGE_AVGAMOUNT; }
            set { PropertyObject.STORAGE_AVGAMOUNT = value; }
        }

        /// <summary>
        /// 设备采购量
        /// </summary>
        public double? STORAGE_MEDIUMAMOUNT
        {
            get { return PropertyObject.STORAGE_MEDIUMAMOUNT; }
            set { PropertyObject.STORAGE_MEDIUMAMOUNT = value; }
        }

        /// <summary>
        /// 供应商货种
        /// </summary>
        public int? SUPPLIER_GOODSCOUNT
        {
            get { return PropertyObject.SUPPLIER_GOODSCOUNT; }
            set { PropertyObject.SUPPLIER_GOODSCOUNT = value; }
        }

        /// <summary>
        /// 供应商在库商品种类
        /// </summary>
        public int? SUPPLIER_GOODSCURCOUNT
        {
            get { return PropertyObject.SUPPLIER_GOODSCURCOUNT; }
            set { PropertyObject.SUPPLIER_GOODSCURCOUNT = value; }
        }

        /// <summary>
        /// 供应商商品品种
        /// </summary>
        public int? SUPPLIER_GOODSMEDIUMCOUNT
        {
            get { return PropertyObject.SUPPLIER_GOODSMEDIUMCOUNT; }
            set { PropertyObject.SUPPLIER_GOODSMEDIUMCOUNT = value; }
        }

        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime? RECORD_DATE
        {
            get { return PropertyObject.RECORD_DATE; }
            set { PropertyObject.RECORD_DATE = value; }
        }

		#endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// Detects whether stated <see cref="Record" /> instance exists in the source table.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public bool Exists()
        {
            // Reading .Value throws InvalidOperationException when SUPPLIERMONTH_ID is null, so
            // the ID must be set first.
            return base.Exists(SUPPLIERMONTH_ID.Value);
        }

        /// <summary>
        /// Gets a <see cref="Record" /> from the source using its primary key.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public override bool Select()
        {
            // Loads by key. This also throws if SUPPLIERMONTH_ID is null.
            return base.Select(SUPPLIERMONTH_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            //传递主键的值
            Delete(SUPPLIERMONTH_ID.Value);
        }
        #endregion End Exist/_Select/_Delete

	}
}
