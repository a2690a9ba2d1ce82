/*
 * Maps one returned-goods line to a business model whose properties all forward to PropertyObject,
 * the inherited Model.BACKCOMMODITY instance. The line is tied to its process, return note,
 * service area, shop, stock record, supplier and commodity by integer IDs only. Counts, prices and
 * totals are stored exactly as set: nothing here derives TOTAL_PRICE from BACK_COUNT and
 * PURCHASE_PRICE, or the no-tax values from DUTY_PARAGRAPH. The service client comes from
 * CreateServerClientWithCertficate. Exists, Select and Delete key on BACKCOMMODITY_ID, which must
 * be set first.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// BACKCOMMODITY
    /// </summary>
    public abstract class BACKCOMMODITY : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.BACKCOMMODITY, ServiceClient, TableSchema_BACKCOMMODITY>, IBACKCOMMODITY
    {
        #region Define construct method

        /// <summary>
        /// All six constructors pass straight to the base. They take no argument, a host model, a
        /// transaction, or a DataRow on its own or with a host model or transaction.
        /// </summary>
        public BACKCOMMODITY()
            : base()
        {
        }

        public BACKCOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }

        public BACKCOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }

        public BACKCOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }

        public BACKCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public BACKCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Gives each caller its own new ServiceClient, set up the same way as the APPLYPROINST
        /// client.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            // Credentials go on before the channel is opened, because a WCF client cannot take new
            // credentials after it opens.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // Replaces the configured address with the one NetworkDeployedHelper builds from the
            // client's own endpoint.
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
                // A null ID gives an empty KeyID. Otherwise the ID's decimal text is returned, so
                // 205 gives "205".
                if (PropertyObject.BACKCOMMODITY_ID != null)
                {
                    return PropertyObject.BACKCOMMODITY_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string BACKCOMMODITY_ID_Encrypt
        {
            // This value is separate from BACKCOMMODITY_ID. Neither one updates the other.
            get { return PropertyObject.BACKCOMMODITY_ID_Encrypt; }
            set { PropertyObject.BACKCOMMODITY_ID_Encrypt = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? BACKCOMMODITY_ID
        {
            get { return PropertyObject.BACKCOMMODITY_ID; }
            set { PropertyObject.BACKCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 流程内码
        /// </summary>
        public int? APPLYPROINST_ID
        {
            // Only the ID is held. No APPLYPROINST object is loaded or checked from here.
            get { return PropertyObject.APPLYPROINST_ID; }
            set { PropertyObject.APPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 退货单内码
        /// </summary>
        public int? BACKAPPLYPROINST_ID
        {
            // This is a second process link next to APPLYPROINST_ID. The two are independent
            // fields, and either may be null.
            get { return PropertyObject.BACKAPPLYPROINST_ID; }
            set { PropertyObject.BACKAPPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 服务区内码
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 门店内码
        /// </summary>
        public int? SERVERPARTSHOP_ID
        {
            get { return PropertyObject.SERVERPARTSHOP_ID; }
            set { PropertyObject.SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 库存内码
        /// </summary>
        public int? SERVERPARTSTOCK_ID
        {
            // Only the ID of the stock record is kept. Nothing here reads or adjusts that stock.
            get { return PropertyObject.SERVERPARTSTOCK_ID; }
            set { PropertyObject.SERVERPARTSTOCK_ID = value; }
        }

        /// <summary>
        /// 供应商内码
        /// </summary>
        public int? SUPPLIER_ID
        {
            get { return PropertyObject.SUPPLIER_ID; }
            set { PropertyObject.SUPPLIER_ID = value; }
        }

        /// <summary>
        /// 物资内码
        /// </summary>
        public int? COMMODITY_ID
        {
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
        }

        /// <summary>
        /// 物资编码
        /// </summary>
        public string COMMODITY_CODE
        {
            // COMMODITY_CODE, COMMODITY_NAME and COMMODITY_BARCODE are set apart from
            // COMMODITY_ID. They are not refreshed when COMMODITY_ID changes.
            get { return PropertyObject.COMMODITY_CODE; }
            set { PropertyObject.COMMODITY_CODE = value; }
        }

        /// <summary>
        /// 物资名称
        /// </summary>
        public string COMMODITY_NAME
        {
            get { return PropertyObject.COMMODITY_NAME; }
            set { PropertyObject.COMMODITY_NAME = value; }
        }

        /// <summary>
        /// 物资条码
        /// </summary>
        public string COMMODITY_BARCODE
        {
            get { return PropertyObject.COMMODITY_BARCODE; }
            set { PropertyObject.COMMODITY_BARCODE = value; }
        }

        /// <summary>
        /// 物资规格
        /// </summary>
        public string COMMODITY_RULE
        {
            get { return PropertyObject.COMMODITY_RULE; }
            set { PropertyObject.COMMODITY_RULE = value; }
        }

        /// <summary>
        /// 物资净重
        /// </summary>
        public string COMMODITY_WEIGHT
        {
            // The weight is kept as text, not a number, so any arithmetic on it needs a parse
            // first.
            get { return PropertyObject.COMMODITY_WEIGHT; }
            set { PropertyObject.COMMODITY_WEIGHT = value; }
        }

        /// <summary>
        /// 物资类型
        /// </summary>
        public int? COMMODITY_TYPE
        {
            get { return PropertyObject.COMMODITY_TYPE; }
            set { PropertyObject.COMMODITY_TYPE = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public short? UNIT
        {
            // UNIT is a short code and UNITCOUNT is a double. No conversion between them happens
            // here.
            get { return PropertyObject.UNIT; }
            set { PropertyObject.UNIT = value; }
        }

        /// <summary>
        /// 单位数量
        /// </summary>
        public double? UNITCOUNT
        {
            get { return PropertyObject.UNITCOUNT; }
            set { PropertyObject.UNITCOUNT = value; }
        }

        /// <summary>
        /// 退货数量
        /// </summary>
        public double? BACK_COUNT
        {
            // BACK_COUNT and TOTAL_COUNT are separate fields. For example, setting BACK_COUNT to 4
            // leaves TOTAL_COUNT as it was.
            get { return PropertyObject.BACK_COUNT; }
            set { PropertyObject.BACK_COUNT = value; }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        public double? PURCHASE_PRICE
        {
            get { return PropertyObject.PURCHASE_PRICE; }
            set { PropertyObject.PURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 不含税进价
        /// </summary>
        public double? PURCHASE_NOTAXPRICE
        {
            get { return PropertyObject.PURCHASE_NOTAXPRICE; }
            set { PropertyObject.PURCHASE_NOTAXPRICE = value; }
        }

        /// <summary>
        /// 退货总量
        /// </summary>
        public double? TOTAL_COUNT
        {
            get { return PropertyObject.TOTAL_COUNT; }
            set { PropertyObject.TOTAL_COUNT = value; }
        }

        /// <summary>
        /// 退货总额
        /// </summary>
        public double? TOTAL_PRICE
        {
            // TOTAL_PRICE is not computed here. A BACK_COUNT of 4 at a PURCHASE_PRICE of 2.5
            // leaves TOTAL_PRICE unchanged until a caller sets it.
            get { return PropertyObject.TOTAL_PRICE; }
            set { PropertyObject.TOTAL_PRICE = value; }
        }

        /// <summary>
        /// 不含税金额
        /// </summary>
        public double? TOTAL_NOTAXPRICE
        {
            // TOTAL_NOTAXPRICE and PURCHASE_NOTAXPRICE are not derived from DUTY_PARAGRAPH here.
            // All three are stored as set.
            get { return PropertyObject.TOTAL_NOTAXPRICE; }
            set { PropertyObject.TOTAL_NOTAXPRICE = value; }
        }

        /// <summary>
        /// 退货备注
        /// </summary>
        public string BACK_DESC
        {
            get { return PropertyObject.BACK_DESC; }
            set { PropertyObject.BACK_DESC = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public short? STATE
        {
            // STATE is a nullable short stored without any range check.
            get { return PropertyObject.STATE; }
            set { PropertyObject.STATE = value; }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public double? DUTY_PARAGRAPH
        {
            get { return PropertyObject.DUTY_PARAGRAPH; }
            set { PropertyObject.DUTY_PARAGRAPH = value; }
        }

        /// <summary>
        /// 商户内码
        /// </summary>
        public int? MERCHANTS_ID
        {
            // MERCHANTS_ID and MERCHANTS_NAME are set independently. Neither is looked up from the
            // other.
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
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // A null BACKCOMMODITY_ID throws InvalidOperationException here, before the inherited
            // Exists runs.
            return base.Exists(BACKCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads by the current BACKCOMMODITY_ID through the inherited Select(id). A null ID
            // throws instead of returning false.
            return base.Select(BACKCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Forwards the ID to the inherited Delete(id). With a null ID the .Value access
            // throws, so no delete is attempted.
            Delete(BACKCOMMODITY_ID.Value);
        }

        #endregion
    }
}
