/*
 * Exposes one restaurant revenue statistics record as a business object. Every property reads and
 * writes the matching member of the inherited PropertyObject model, so the class keeps no state of
 * its own. The base class is parameterised with the model type, a service client and a table
 * schema, and it calls the overrides here for three things: a certificate-bearing client, the
 * record key as text, and key-based existence check, load and delete. Those three operations all
 * read RESTAURANTREVENUE_ID, so it must be set before any of them is called.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 餐厅经营数据统计
    /// </summary>
    public abstract class RESTAURANTREVENUE : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RESTAURANTREVENUE, ServiceClient, TableSchema_RESTAURANTREVENUE>, IRESTAURANTREVENUE
    {
        #region Define construct method

        /// <summary>
        /// Each constructor overload passes its arguments unchanged to the matching base
        /// constructor, and the base decides how a DataRow, an outer model or a transaction is
        /// used.
        /// </summary>
        public RESTAURANTREVENUE()
            : base()
        {
        }

        public RESTAURANTREVENUE(IBusinessModel outer)
            : base(outer)
        {
        }

        public RESTAURANTREVENUE(Transaction transaction)
            : base(transaction)
        {
        }

        public RESTAURANTREVENUE(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RESTAURANTREVENUE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RESTAURANTREVENUE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // A new client is built on every call, so two calls never share a client instance.
            ServiceClient mrs = new ServiceClient();
            // The X.509 certificate from the helper becomes the WCF client credential that this
            // client presents.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The helper is given the client's configured endpoint and returns the address that
            // replaces it.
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
                // The nullable key becomes text here: an ID of 42 yields "42". A null ID yields
                // string.Empty rather than null, so callers can compare against an empty string.
                if (PropertyObject.RESTAURANTREVENUE_ID != null)
                {
                    return PropertyObject.RESTAURANTREVENUE_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string RESTAURANTREVENUE_ID_Encrypt
        {
            // The encrypted key is a separate string on the model, and nothing in this class keeps
            // it in step with RESTAURANTREVENUE_ID.
            get { return PropertyObject.RESTAURANTREVENUE_ID_Encrypt; }
            set { PropertyObject.RESTAURANTREVENUE_ID_Encrypt = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? RESTAURANTREVENUE_ID
        {
            // KeyID and the Exists, Select and Delete methods below all read this key. If it is
            // left null, those three methods throw, while KeyID returns an empty string.
            get { return PropertyObject.RESTAURANTREVENUE_ID; }
            set { PropertyObject.RESTAURANTREVENUE_ID = value; }
        }

        /// <summary>
        /// PROVINCE_CODE
        /// </summary>
        public int? PROVINCE_CODE
        {
            get { return PropertyObject.PROVINCE_CODE; }
            set { PropertyObject.PROVINCE_CODE = value; }
        }

        /// <summary>
        /// 服务区编码
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 服务区名
        /// </summary>
        public string SERVERPART_NAME
        {
            get { return PropertyObject.SERVERPART_NAME; }
            set { PropertyObject.SERVERPART_NAME = value; }
        }

        /// <summary>
        /// 门店内码
        /// </summary>
        public string SERVERPARTSHOP_ID
        {
            get { return PropertyObject.SERVERPARTSHOP_ID; }
            set { PropertyObject.SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 门店简称
        /// </summary>
        public string SHOPSHORTNAME
        {
            get { return PropertyObject.SHOPSHORTNAME; }
            set { PropertyObject.SHOPSHORTNAME = value; }
        }

        /// <summary>
        /// 统计年份
        /// </summary>
        public string STATISTICALYEAR
        {
            // Year and month are plain strings, so they are not range-checked or parsed as dates
            // when set.
            get { return PropertyObject.STATISTICALYEAR; }
            set { PropertyObject.STATISTICALYEAR = value; }
        }

        /// <summary>
        /// 统计月份
        /// </summary>
        public string STATISTICALMONTH
        {
            get { return PropertyObject.STATISTICALMONTH; }
            set { PropertyObject.STATISTICALMONTH = value; }
        }

        /// <summary>
        /// 销售收入
        /// </summary>
        public double? SALESREVENUE
        {
            // The money and rate fields from here down to NETINTERESTRATE are nullable doubles
            // stored exactly as given. Nothing in this class derives OUTPRICETOTAL, NETPROFIT or
            // the two rates from the revenue and cost fields. A caller who changes one figure has
            // to set the dependent ones too if they are to agree.
            get { return PropertyObject.SALESREVENUE; }
            set { PropertyObject.SALESREVENUE = value; }
        }

        /// <summary>
        /// 营业成本
        /// </summary>
        public double? OPERATINGCOST
        {
            get { return PropertyObject.OPERATINGCOST; }
            set { PropertyObject.OPERATINGCOST = value; }
        }

        /// <summary>
        /// 销售费用
        /// </summary>
        public double? SELLINGEXPENSES
        {
            get { return PropertyObject.SELLINGEXPENSES; }
            set { PropertyObject.SELLINGEXPENSES = value; }
        }

        /// <summary>
        /// 管理费用
        /// </summary>
        public double? MANAGEMENTCOSTS
        {
            get { return PropertyObject.MANAGEMENTCOSTS; }
            set { PropertyObject.MANAGEMENTCOSTS = value; }
        }

        /// <summary>
        /// 财务费用
        /// </summary>
        public double? FINANCIALEXPENSES
        {
            get { return PropertyObject.FINANCIALEXPENSES; }
            set { PropertyObject.FINANCIALEXPENSES = value; }
        }

        /// <summary>
        /// 税金及其他
        /// </summary>
        public double? OTHERCOSTS
        {
            get { return PropertyObject.OTHERCOSTS; }
            set { PropertyObject.OTHERCOSTS = value; }
        }

        /// <summary>
        /// 支出合计
        /// </summary>
        public double? OUTPRICETOTAL
        {
            get { return PropertyObject.OUTPRICETOTAL; }
            set { PropertyObject.OUTPRICETOTAL = value; }
        }

        /// <summary>
        /// 净利润
        /// </summary>
        public double? NETPROFIT
        {
            get { return PropertyObject.NETPROFIT; }
            set { PropertyObject.NETPROFIT = value; }
        }

        /// <summary>
        /// 毛利率
        /// </summary>
        public double? GROSSINTERESTATE
        {
            get { return PropertyObject.GROSSINTERESTATE; }
            set { PropertyObject.GROSSINTERESTATE = value; }
        }

        /// <summary>
        /// 净利率
        /// </summary>
        public double? NETINTERESTRATE
        {
            get { return PropertyObject.NETINTERESTRATE; }
            set { PropertyObject.NETINTERESTRATE = value; }
        }

        /// <summary>
        /// 操作人内码
        /// </summary>
        public double? STAFF_ID
        {
            // STAFF_ID is a nullable double here, while the other models in this library use int?
            // for staff IDs, so copying it into one of those needs an explicit cast.
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public string STAFF_NAME
        {
            get { return PropertyObject.STAFF_NAME; }
            set { PropertyObject.STAFF_NAME = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OPERATE_DATE
        {
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string RESTAURANTREVENUE_DESC
        {
            get { return PropertyObject.RESTAURANTREVENUE_DESC; }
            set { PropertyObject.RESTAURANTREVENUE_DESC = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Exists is not declared override; it hands the key's value to the base overload that
            // takes a key. Reading .Value on a null RESTAURANTREVENUE_ID throws
            // InvalidOperationException before any lookup starts.
            return base.Exists(RESTAURANTREVENUE_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads the record for RESTAURANTREVENUE_ID through the base keyed overload and
            // returns that overload's result, with the same null-key rule as Exists.
            return base.Select(RESTAURANTREVENUE_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // The int argument binds this call to the inherited keyed Delete, not to this
            // parameterless override, so there is no recursion. A null key throws before the call.
            Delete(RESTAURANTREVENUE_ID.Value);
        }

        #endregion
    }
}
