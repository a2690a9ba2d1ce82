/*
 * Holds one TEMPCHECKCOMMODITYDETAIL record in memory and reaches it through the integer
 * CHECKCOMMODITYDETAIL_ID. Every data property forwards to the PropertyObject supplied by the
 * generic base, so the class keeps no field of its own. KeyID, Exists, Select and Delete all use
 * that ID and need it to be set first. The ServiceClient the base works with comes from
 * CreateServerClientWithCertficate, fitted with a certificate and an endpoint address from
 * NetworkDeployedHelper.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 盘存详细信息
    /// </summary>
    public abstract class TEMPCHECKCOMMODITYDETAIL : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.TEMPCHECKCOMMODITYDETAIL, ServiceClient, TableSchema_TEMPCHECKCOMMODITYDETAIL>, ITEMPCHECKCOMMODITYDETAIL
    {
        #region Define construct method

        /// <summary>
        /// None of the six constructors adds logic; each passes its arguments unchanged to the base
        /// constructor with the same signature.
        /// </summary>
        public TEMPCHECKCOMMODITYDETAIL()
            : base()
        {
        }

        public TEMPCHECKCOMMODITYDETAIL(IBusinessModel outer)
            : base(outer)
        {
        }

        public TEMPCHECKCOMMODITYDETAIL(Transaction transaction)
            : base(transaction)
        {
        }

        public TEMPCHECKCOMMODITYDETAIL(DataRow dataRow)
            : base(dataRow)
        {
        }

        public TEMPCHECKCOMMODITYDETAIL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public TEMPCHECKCOMMODITYDETAIL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Returns a new, unopened client on every call; closing or aborting it falls to the
        /// caller.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            // Credentials must be attached before the channel opens, since WCF makes them
            // read-only after that.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The address comes from the helper's result for this endpoint, not straight from
            // configuration.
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
                // Example: an ID of 7 gives "7" and a null ID gives an empty string;
                // CHECKCOMMODITY_ID plays no part here.
                if (PropertyObject.CHECKCOMMODITYDETAIL_ID != null)
                {
                    return PropertyObject.CHECKCOMMODITYDETAIL_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string CHECKCOMMODITYDETAIL_ID_Encrypt
        {
            // Kept apart from CHECKCOMMODITYDETAIL_ID; this class does not compute one from the
            // other.
            get { return PropertyObject.CHECKCOMMODITYDETAIL_ID_Encrypt; }
            set { PropertyObject.CHECKCOMMODITYDETAIL_ID_Encrypt = value; }
        }

        /// <summary>
        /// 损益数量
        /// </summary>
        public double? LOSSPROFIT_COUNT
        {
            // Stored as supplied; nothing here computes it from OVERPLUSCOUNT and
            // CUROVERPLUSCOUNT, so the caller must work it out and set it.
            get { return PropertyObject.LOSSPROFIT_COUNT; }
            set { PropertyObject.LOSSPROFIT_COUNT = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? CHECKCOMMODITYDETAIL_ID
        {
            // The key read by KeyID, Exists, Select and Delete.
            get { return PropertyObject.CHECKCOMMODITYDETAIL_ID; }
            set { PropertyObject.CHECKCOMMODITYDETAIL_ID = value; }
        }

        /// <summary>
        /// 内码2
        /// </summary>
        public int? CHECKCOMMODITY_ID
        {
            // Not the key; KeyID and the keyed methods ignore it.
            get { return PropertyObject.CHECKCOMMODITY_ID; }
            set { PropertyObject.CHECKCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 盘存商品流水
        /// </summary>
        public int? SERVERPARTSTOCK_ID
        {
            get { return PropertyObject.SERVERPARTSTOCK_ID; }
            set { PropertyObject.SERVERPARTSTOCK_ID = value; }
        }

        /// <summary>
        /// 盘存商品原库存
        /// </summary>
        public double? OVERPLUSCOUNT
        {
            get { return PropertyObject.OVERPLUSCOUNT; }
            set { PropertyObject.OVERPLUSCOUNT = value; }
        }

        /// <summary>
        /// 盘存时间
        /// </summary>
        public DateTime? CHECKDATE
        {
            get { return PropertyObject.CHECKDATE; }
            set { PropertyObject.CHECKDATE = value; }
        }

        /// <summary>
        /// 盘存商品
        /// </summary>
        public int? COMMODITY_ID
        {
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
        }

        /// <summary>
        /// 盘存商品编码
        /// </summary>
        public string COMMODITY_CODE
        {
            get { return PropertyObject.COMMODITY_CODE; }
            set { PropertyObject.COMMODITY_CODE = value; }
        }

        /// <summary>
        /// 盘存现数
        /// </summary>
        public double? CUROVERPLUSCOUNT
        {
            get { return PropertyObject.CUROVERPLUSCOUNT; }
            set { PropertyObject.CUROVERPLUSCOUNT = value; }
        }

        /// <summary>
        /// 盘存商品名称
        /// </summary>
        public string COMMODITY_BARCODE
        {
            // Forwards to COMMODITY_BARCODE; the name itself is the separate COMMODITY_NAME
            // property.
            get { return PropertyObject.COMMODITY_BARCODE; }
            set { PropertyObject.COMMODITY_BARCODE = value; }
        }

        /// <summary>
        /// 盘存内容说明
        /// </summary>
        public string CHECKDESC
        {
            get { return PropertyObject.CHECKDESC; }
            set { PropertyObject.CHECKDESC = value; }
        }

        /// <summary>
        /// 盘存上月结存数量
        /// </summary>
        public double? PRECOUNT
        {
            // The PRE, CUR, CUROUT and LAST groups each hold a count, a unit price and an amount
            // as three separate double? values; no property derives an amount, so a count of 5 at
            // 2.0 stays without an amount of 10.0 until the caller stores it. Being binary
            // doubles, summed amounts carry rounding, for example 0.1 + 0.2 yields
            // 0.30000000000000004.
            get { return PropertyObject.PRECOUNT; }
            set { PropertyObject.PRECOUNT = value; }
        }

        /// <summary>
        /// 盘存上月结存单价
        /// </summary>
        public double? PREPRICE
        {
            get { return PropertyObject.PREPRICE; }
            set { PropertyObject.PREPRICE = value; }
        }

        /// <summary>
        /// 盘存上月结存金额
        /// </summary>
        public double? PREAMOUNT
        {
            get { return PropertyObject.PREAMOUNT; }
            set { PropertyObject.PREAMOUNT = value; }
        }

        /// <summary>
        /// 盘存当前数量
        /// </summary>
        public double? CURCOUNT
        {
            get { return PropertyObject.CURCOUNT; }
            set { PropertyObject.CURCOUNT = value; }
        }

        /// <summary>
        /// 盘存当前单价
        /// </summary>
        public double? CURPRICE
        {
            get { return PropertyObject.CURPRICE; }
            set { PropertyObject.CURPRICE = value; }
        }

        /// <summary>
        /// 盘存当前金额
        /// </summary>
        public double? CURAMOUNT
        {
            get { return PropertyObject.CURAMOUNT; }
            set { PropertyObject.CURAMOUNT = value; }
        }

        /// <summary>
        /// 盘存出库出库
        /// </summary>
        public double? CUROUTCOUNT
        {
            get { return PropertyObject.CUROUTCOUNT; }
            set { PropertyObject.CUROUTCOUNT = value; }
        }

        /// <summary>
        /// 盘存出库单价
        /// </summary>
        public double? CUROUTPRICE
        {
            get { return PropertyObject.CUROUTPRICE; }
            set { PropertyObject.CUROUTPRICE = value; }
        }

        /// <summary>
        /// 盘存出库金额
        /// </summary>
        public double? CUROUTAMOUNT
        {
            get { return PropertyObject.CUROUTAMOUNT; }
            set { PropertyObject.CUROUTAMOUNT = value; }
        }

        /// <summary>
        /// 盘存结存
        /// </summary>
        public double? LASTCOUNT
        {
            get { return PropertyObject.LASTCOUNT; }
            set { PropertyObject.LASTCOUNT = value; }
        }

        /// <summary>
        /// 盘存结存单价
        /// </summary>
        public double? LASTPRICE
        {
            get { return PropertyObject.LASTPRICE; }
            set { PropertyObject.LASTPRICE = value; }
        }

        /// <summary>
        /// 盘存结存金额
        /// </summary>
        public double? LASTAMOUNT
        {
            get { return PropertyObject.LASTAMOUNT; }
            set { PropertyObject.LASTAMOUNT = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string COMMODITY_NAME
        {
            get { return PropertyObject.COMMODITY_NAME; }
            set { PropertyObject.COMMODITY_NAME = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // CHECKCOMMODITYDETAIL_ID.Value throws InvalidOperationException if the ID is null,
            // before the base is reached.
            return base.Exists(CHECKCOMMODITYDETAIL_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Same precondition as Exists; the result is the base's keyed Select.
            return base.Select(CHECKCOMMODITYDETAIL_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Not prefixed with base, so a subclass override of a virtual keyed Delete would run
            // here.
            Delete(CHECKCOMMODITYDETAIL_ID.Value);
        }

        #endregion
    }
}
