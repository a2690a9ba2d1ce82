/*
 * Data model for one applied commodity line, keyed by APPLYCOMMODITY_ID and built on
 * BusinessModelLogging with a model type, a ServiceClient and a table schema. Every property reads
 * or writes the matching member of the base class's PropertyObject, so this class keeps no fields
 * of its own. CreateServerClientWithCertficate gives the base a client that carries a certificate
 * and a deployment-specific endpoint. Exists, Select and Delete forward the current key to base
 * overloads, so APPLYCOMMODITY_ID must hold a value before any of them is called.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 申请商品
    /// </summary>
    public abstract class APPLYCOMMODITY : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.APPLYCOMMODITY, ServiceClient, TableSchema_APPLYCOMMODITY>, IAPPLYCOMMODITY
    {
        #region Define construct method

        /// <summary>
        /// All six constructors pass their arguments unchanged to BusinessModelLogging. The DataRow
        /// forms start from a row that has already been read; the outer and transaction forms hand
        /// that context to the base.
        /// </summary>
        public APPLYCOMMODITY()
            : base()
        {
        }

        public APPLYCOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }

        public APPLYCOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }

        public APPLYCOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }

        public APPLYCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public APPLYCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Overrides the base hook that supplies a service client. A new ServiceClient is built on
        /// every call and nothing here caches it.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            // The credential is whatever NetworkDeployedHelper returns, not a per-record value.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The address is computed from the client's own default endpoint, so the client must
            // exist first. The result replaces the address it was constructed with.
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
            // Returns the key as text: an APPLYCOMMODITY_ID of 42 gives "42". A null key gives an
            // empty string instead of throwing, unlike Exists, Select and Delete.
            get
            {
                if (PropertyObject.APPLYCOMMODITY_ID != null)
                {
                    return PropertyObject.APPLYCOMMODITY_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 进货明细内码 加密
        /// </summary>
        public string APPLYCOMMODITY_ID_Encrypt
        {
            // The encrypted form is its own string member of PropertyObject next to the numeric
            // key; this setter assigns only that member.
            get { return PropertyObject.APPLYCOMMODITY_ID_Encrypt; }
            set { PropertyObject.APPLYCOMMODITY_ID_Encrypt = value; }
        }

        /// <summary>
        /// 退货数量
        /// </summary>
        public double? BACK_COUNT
        {
            // Nullable like every numeric column here, so null means the column has no value, not
            // zero.
            get { return PropertyObject.BACK_COUNT; }
            set { PropertyObject.BACK_COUNT = value; }
        }

        /// <summary>
        /// 进货明细内码
        /// </summary>
        public int? RECCOMMODITY_ID
        {
            // Shares its label with APPLYCOMMODITY_ID but is a separate column. The key that
            // KeyID, Exists, Select and Delete use is APPLYCOMMODITY_ID, not this one.
            get { return PropertyObject.RECCOMMODITY_ID; }
            set { PropertyObject.RECCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 供应商名
        /// </summary>
        public string SUPPLIER_NAME
        {
            get { return PropertyObject.SUPPLIER_NAME; }
            set { PropertyObject.SUPPLIER_NAME = value; }
        }

        /// <summary>
        /// 单位数量
        /// </summary>
        public short? UNITCOUNT
        {
            // Held as short?, so only values from -32768 to 32767 fit.
            get { return PropertyObject.UNITCOUNT; }
            set { PropertyObject.UNITCOUNT = value; }
        }

        /// <summary>
        /// 采购数量
        /// </summary>
        public double? PURCHASE_COUNT
        {
            get { return PropertyObject.PURCHASE_COUNT; }
            set { PropertyObject.PURCHASE_COUNT = value; }
        }

        /// <summary>
        /// 含税进价
        /// </summary>
        public double? PURCHASE_TAXPRICE
        {
            // Prices and amounts are double?, so sums of them can carry binary rounding error;
            // compare them with a tolerance rather than for exact equality.
            get { return PropertyObject.PURCHASE_TAXPRICE; }
            set { PropertyObject.PURCHASE_TAXPRICE = value; }
        }

        /// <summary>
        /// 进价金额
        /// </summary>
        public double? PURCHASE_PRICE
        {
            get { return PropertyObject.PURCHASE_PRICE; }
            set { PropertyObject.PURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 推荐卖价
        /// </summary>
        public double? SUPPORT_PRICE
        {
            get { return PropertyObject.SUPPORT_PRICE; }
            set { PropertyObject.SUPPORT_PRICE = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string COMMODITY_RULE
        {
            get { return PropertyObject.COMMODITY_RULE; }
            set { PropertyObject.COMMODITY_RULE = value; }
        }

        /// <summary>
        /// 产品净重
        /// </summary>
        public string COMMODITY_WEIGHT
        {
            get { return PropertyObject.COMMODITY_WEIGHT; }
            set { PropertyObject.COMMODITY_WEIGHT = value; }
        }

        /// <summary>
        /// 业务内码
        /// </summary>
        public int? APPLYPROINST_ID
        {
            get { return PropertyObject.APPLYPROINST_ID; }
            set { PropertyObject.APPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string PURCHASEDETAIL_DESC
        {
            get { return PropertyObject.PURCHASEDETAIL_DESC; }
            set { PropertyObject.PURCHASEDETAIL_DESC = value; }
        }

        /// <summary>
        /// (退货商品入库数量)
        /// </summary>
        public double? ORIGIN_COUNT
        {
            get { return PropertyObject.ORIGIN_COUNT; }
            set { PropertyObject.ORIGIN_COUNT = value; }
        }

        /// <summary>
        /// 总含税进价
        /// </summary>
        public double? TOTAL_TAXPRICE
        {
            // This property does no arithmetic; whatever total is set is stored as given, with no
            // check against count and unit price.
            get { return PropertyObject.TOTAL_TAXPRICE; }
            set { PropertyObject.TOTAL_TAXPRICE = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        public double? TOTAL_PRICE
        {
            get { return PropertyObject.TOTAL_PRICE; }
            set { PropertyObject.TOTAL_PRICE = value; }
        }

        /// <summary>
        /// 商品类别
        /// </summary>
        public int? COMMODITY_TYPE
        {
            get { return PropertyObject.COMMODITY_TYPE; }
            set { PropertyObject.COMMODITY_TYPE = value; }
        }

        /// <summary>
        /// 总采购数量
        /// </summary>
        public double? TOTAL_COUNT
        {
            // Like TOTAL_PRICE, this is passed through unchanged and not derived from
            // PURCHASE_COUNT here.
            get { return PropertyObject.TOTAL_COUNT; }
            set { PropertyObject.TOTAL_COUNT = value; }
        }

        /// <summary>
        /// 商品单位
        /// </summary>
        public string COMMODITY_UNIT
        {
            get { return PropertyObject.COMMODITY_UNIT; }
            set { PropertyObject.COMMODITY_UNIT = value; }
        }

        /// <summary>
        /// 费用流向
        /// </summary>
        public int? MATERIALFLOW
        {
            get { return PropertyObject.MATERIALFLOW; }
            set { PropertyObject.MATERIALFLOW = value; }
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
        /// COMMODITY_PURCHASEPRICE
        /// </summary>
        public double? COMMODITY_PURCHASEPRICE
        {
            get { return PropertyObject.COMMODITY_PURCHASEPRICE; }
            set { PropertyObject.COMMODITY_PURCHASEPRICE = value; }
        }

        /// <summary>
        /// SUPPLIER_ID
        /// </summary>
        public int? SUPPLIER_ID
        {
            get { return PropertyObject.SUPPLIER_ID; }
            set { PropertyObject.SUPPLIER_ID = value; }
        }

        /// <summary>
        /// 门店内码(退货供应商内码)
        /// </summary>
        public int? SERVERPARTSHOP_ID
        {
            get { return PropertyObject.SERVERPARTSHOP_ID; }
            set { PropertyObject.SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 服务区内码(退货商品入库业务内码)
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public short? UNIT
        {
            // A short? just like UNITCOUNT, with the same range limit.
            get { return PropertyObject.UNIT; }
            set { PropertyObject.UNIT = value; }
        }

        /// <summary>
        /// 进货明细内码
        /// </summary>
        public int? APPLYCOMMODITY_ID
        {
            // Primary key. KeyID, Exists, Select and Delete all read this member.
            get { return PropertyObject.APPLYCOMMODITY_ID; }
            set { PropertyObject.APPLYCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 商品内码
        /// </summary>
        public int? COMMODITY_ID
        {
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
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

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Nullable .Value throws InvalidOperationException when APPLYCOMMODITY_ID is null, so
            // set or load the key first.
            return base.Exists(APPLYCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads by the current key through the base overload and returns its bool result
            // unchanged. Same null-key precondition as Exists.
            return base.Select(APPLYCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Calls the base Delete overload that takes the key value, so a null key throws here
            // before any deletion is attempted.
            Delete(APPLYCOMMODITY_ID.Value);
        }

        #endregion
    }
}
