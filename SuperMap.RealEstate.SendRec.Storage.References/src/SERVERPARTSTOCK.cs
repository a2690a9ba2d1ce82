/*
 * Defines an abstract business-model type for one stock row. It derives from the generic
 * BusinessModelLogging base, typed with the SERVERPARTSTOCK model, ServiceClient and
 * TableSchema_SERVERPARTSTOCK. Every property reads and writes straight through to the base's
 * PropertyObject, so this class keeps no state of its own. The constructors only forward to
 * matching base overloads. KeyID, Exists and Select all derive from SERVERPARTSTOCK_ID, as does
 * Delete, so that key must be set or loaded before those calls. The certificate client override
 * decides how the service client is built for this row type.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Abstract, so a concrete subclass must be created; it also fulfils ISERVERPARTSTOCK, whose
	/// members are met by the pass-through properties and key-based methods below.
	/// </summary>
	public abstract class SERVERPARTSTOCK : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.SERVERPARTSTOCK, ServiceClient, TableSchema_SERVERPARTSTOCK>, ISERVERPARTSTOCK
	{
        #region Define construct method

        /// <summary>
        /// Parameterless form leaves any setup to the base constructor; no property is set here, so
        /// SERVERPARTSTOCK_ID stays whatever the base leaves in PropertyObject.
        /// </summary>
        public SERVERPARTSTOCK()
            : base()
        {
        }

        /// <summary>
        /// Passes an existing IBusinessModel to the base unchanged; any sharing of context with
        /// that model is handled there.
        /// </summary>
        public SERVERPARTSTOCK(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// Hands the Transaction to the base so later base operations can run under it; this class
        /// never touches it again.
        /// </summary>
        public SERVERPARTSTOCK(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Row-based construction leaves the mapping of DataRow columns into PropertyObject to the
        /// base, so properties read afterwards reflect whatever the base copied.
        /// </summary>
        public SERVERPARTSTOCK(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Combines row loading with an outer model; both arguments go to the base in the same
        /// order.
        /// </summary>
        public SERVERPARTSTOCK(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// Combines row loading with a transaction; no extra work happens here beyond the base
        /// call.
        /// </summary>
        public SERVERPARTSTOCK(DataRow dataRow, Transaction transaction)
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
		    // The client is created first because the endpoint lookup two lines down reads this
		    // instance's Endpoint as its input.
		    ServiceClient mrs = new ServiceClient();
		    // The helper is called once per new client, so each client built here carries whatever
		    // certificate object that call returns.
		    mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
		    // Get the point of the cs that defined in config file, if there is.
		    mrs.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(mrs.Endpoint);
		    // A fresh client is returned on every call; nothing is cached on this instance.
		    return mrs;
        }
        
        #endregion


	    #region Entity Property

        /// <summary>
        /// UNITCOUNT
        /// </summary>
        public short? UNITCOUNT
        {
            // Like every entity property here, the getter and setter pass values through with no
            // validation or conversion, so null stays null and any short value is accepted.
            get { return PropertyObject.UNITCOUNT; }
            set { PropertyObject.UNITCOUNT = value; }
        }

        /// <summary>
        /// 配送数量
        /// </summary>
        public double? DELIVERCOUNT
        {
            get { return PropertyObject.DELIVERCOUNT; }
            set { PropertyObject.DELIVERCOUNT = value; }
        }

        /// <summary>
        /// 进价（含税）
        /// </summary>
        public double? PURCHASE_TAXPRICE
        {
            // The tax-inclusive and tax-exclusive prices are stored independently; neither is
            // computed from the other here, so callers must keep them consistent.
            get { return PropertyObject.PURCHASE_TAXPRICE; }
            set { PropertyObject.PURCHASE_TAXPRICE = value; }
        }

        /// <summary>
        /// 进价（不含税）
        /// </summary>
        public double? PURCHASE_PRICE
        {
            get { return PropertyObject.PURCHASE_PRICE; }
            set { PropertyObject.PURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 零配件工时费
        /// </summary>
        public double? SUPPORT_PRICE
        {
            // Stored as given; it is not added into TOTAL_PRICE by this class.
            get { return PropertyObject.SUPPORT_PRICE; }
            set { PropertyObject.SUPPORT_PRICE = value; }
        }

        /// <summary>
        /// TOTAL_PRICE
        /// </summary>
        public double? TOTAL_PRICE
        {
            // Not derived from counts or prices in this class; whatever value is assigned is what
            // gets read back.
            get { return PropertyObject.TOTAL_PRICE; }
            set { PropertyObject.TOTAL_PRICE = value; }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string COMMODITY_RULE
        {
            get { return PropertyObject.COMMODITY_RULE; }
            set { PropertyObject.COMMODITY_RULE = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        public string COMMODITY_WEIGHT
        {
            get { return PropertyObject.COMMODITY_WEIGHT; }
            set { PropertyObject.COMMODITY_WEIGHT = value; }
        }

        /// <summary>
        /// 进货单ID
        /// </summary>
        public int? PURCHASE_ID
        {
            get { return PropertyObject.PURCHASE_ID; }
            set { PropertyObject.PURCHASE_ID = value; }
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
        /// 维修商ID
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// STOCKCENTER_DESC
        /// </summary>
        public string STOCKCENTER_DESC
        {
            get { return PropertyObject.STOCKCENTER_DESC; }
            set { PropertyObject.STOCKCENTER_DESC = value; }
        }

        /// <summary>
        /// 收货单编码
        /// </summary>
        public string RECEIVECENTER_CODE
        {
            get { return PropertyObject.RECEIVECENTER_CODE; }
            set { PropertyObject.RECEIVECENTER_CODE = value; }
        }

        /// <summary>
        /// 库存单编号
        /// </summary>
        public string STOCKCENTER_CODE
        {
            get { return PropertyObject.STOCKCENTER_CODE; }
            set { PropertyObject.STOCKCENTER_CODE = value; }
        }

        /// <summary>
        /// 收货日期
        /// </summary>
        public DateTime? RECEIVE_DATE
        {
            get { return PropertyObject.RECEIVE_DATE; }
            set { PropertyObject.RECEIVE_DATE = value; }
        }

        /// <summary>
        /// 进货单编码
        /// </summary>
        public string PURCHASE_CODE
        {
            get { return PropertyObject.PURCHASE_CODE; }
            set { PropertyObject.PURCHASE_CODE = value; }
        }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public double? OVERPLUSCOUNT
        {
            // Not recalculated from TOTALCOUNT or DELIVERCOUNT here, so a change to one count
            // leaves the others untouched.
            get { return PropertyObject.OVERPLUSCOUNT; }
            set { PropertyObject.OVERPLUSCOUNT = value; }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        public double? TOTALCOUNT
        {
            get { return PropertyObject.TOTALCOUNT; }
            set { PropertyObject.TOTALCOUNT = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int? COMMODITY_ID
        {
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        public int? COMMODITY_TYPE
        {
            get { return PropertyObject.COMMODITY_TYPE; }
            set { PropertyObject.COMMODITY_TYPE = value; }
        }

        /// <summary>
        /// 库存状态
        /// </summary>
        public int? OPERATE_STATE
        {
            get { return PropertyObject.OPERATE_STATE; }
            set { PropertyObject.OPERATE_STATE = value; }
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
                // A null key means the record has no identity yet, so the check avoids calling
                // Value on an empty nullable.
                if (PropertyObject.SERVERPARTSTOCK_ID != null)
                {
                    // The integer is turned into its decimal text form, e.g. an ID of 42 gives
                    // "42".
                    return PropertyObject.SERVERPARTSTOCK_ID.Value.ToString();
                }
                // An empty string is returned instead of null when there is no ID, so callers can
                // test for length rather than null.
                return string.Empty;
            }
        }
        /// <summary>
        /// 库存管理ID 加密
        /// </summary>
        public string SERVERPARTSTOCK_ID_Encrypt
        {
            // Held separately from SERVERPARTSTOCK_ID; setting one does not update the other here.
            get { return PropertyObject.SERVERPARTSTOCK_ID_Encrypt; }
            set { PropertyObject.SERVERPARTSTOCK_ID_Encrypt = value; }
        }

        /// <summary>
        /// 库存管理ID
        /// </summary>
        public int? SERVERPARTSTOCK_ID
        {
            get { return PropertyObject.SERVERPARTSTOCK_ID; }
            set { PropertyObject.SERVERPARTSTOCK_ID = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string COMMODITY_NAME
        {
            get { return PropertyObject.COMMODITY_NAME; }
            set { PropertyObject.COMMODITY_NAME = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string COMMODITY_CODE
        {
            get { return PropertyObject.COMMODITY_CODE; }
            set { PropertyObject.COMMODITY_CODE = value; }
        }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string COMMODITY_BARCODE
        {
            get { return PropertyObject.COMMODITY_BARCODE; }
            set { PropertyObject.COMMODITY_BARCODE = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public short? UNIT
        {
            get { return PropertyObject.UNIT; }
            set { PropertyObject.UNIT = value; }
        }

        /// <summary>
        /// 部门内码
        /// </summary>
        public int? DEPARTMENT_ID
        {
            get { return PropertyObject.DEPARTMENT_ID; }
            set { PropertyObject.DEPARTMENT_ID = value; }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DEPARTMENT_NAME
        {
            get { return PropertyObject.DEPARTMENT_NAME; }
            set { PropertyObject.DEPARTMENT_NAME = value; }
        }

        /// <summary>
        /// 省份编码
        /// </summary>
        public int? PROVINCE_CODE
        {
            get { return PropertyObject.PROVINCE_CODE; }
            set { PropertyObject.PROVINCE_CODE = value; }
        }

        /// <summary>
        /// 商户内码
        /// </summary>
        public int? MERCHANTS_ID
        {
            get { return PropertyObject.MERCHANTS_ID; }
            set { PropertyObject.MERCHANTS_ID = value; }
        }

        /// <summary>
        /// 商户名称
        /// </summary>
        public string MERCHANTS_NAME
        {
            get { return PropertyObject.MERCHANTS_NAME; }
            set { PropertyObject.MERCHANTS_NAME = value; }
        }

		#endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// Detects whether stated <see cref="Record" /> instance exists in the source table.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public bool Exists()
        {
            // Value throws InvalidOperationException when SERVERPARTSTOCK_ID is null, so the key
            // must be set before this call; the lookup itself is done by the base.
            return base.Exists(SERVERPARTSTOCK_ID.Value);
        }

        /// <summary>
        /// Gets a <see cref="Record" /> from the source using its primary key.
        /// </summary>
        /// <returns>True if located, False if not.</returns>
        public override bool Select()
        {
            // Needs a non-null SERVERPARTSTOCK_ID for the same reason; the base's keyed Select
            // does the loading and supplies the boolean result.
            return base.Select(SERVERPARTSTOCK_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            //传递主键的值
            Delete(SERVERPARTSTOCK_ID.Value);
        }
        #endregion End Exist/_Select/_Delete

	}
}
