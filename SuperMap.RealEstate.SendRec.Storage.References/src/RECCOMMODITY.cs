/*
 * Wraps one RECCOMMODITY record as a business object whose properties forward every read and write
 * to the model instance in PropertyObject, storing nothing in fields of its own. It extends
 * BusinessModelLogging, typed with the model, ServiceClient and TableSchema_RECCOMMODITY. It adds
 * a string KeyID, Exists, Select and Delete wrappers that hand RECCOMMODITY_ID to integer-key
 * overloads, and a factory for a service client carrying a certificate. Callers must assign
 * RECCOMMODITY_ID before using the key-based methods, and as an abstract class it is reached only
 * through a subclass.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;

using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 验货收单据商品明细(RECCOMMODITY)的业务对象（BLL）。
    /// </summary>
    public abstract class RECCOMMODITY : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RECCOMMODITY, ServiceClient, TableSchema_RECCOMMODITY>, IRECCOMMODITY
    {
        #region Constructor
        /// <summary>
        /// 初始化 SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY 类的新实例。
        /// </summary>
        public RECCOMMODITY() : base() { }
        /// <summary>
        /// 初始化 SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY 类的新实例。
        /// </summary>
        /// <param name="outer">实例的外部业务对象。</param>
        public RECCOMMODITY(IBusinessModel outer) : base(outer) { }
        /// <summary>
        /// 使用指定的事务初始化 SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY 类的新实例。
        /// </summary>
        /// <param name="transaction">业务模块的事务。</param>
        public RECCOMMODITY(Transaction transaction) : base(transaction) { }
        /// <summary>
        /// 使用指定的 DataRowView 初始化 SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        public RECCOMMODITY(DataRow dataRow) : base(dataRow) { }
        /// <summary>
        /// 使用指定的 DataRowView 和外部业务对象初始化 SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        /// <param name="outer">实例的外部业务对象。</param>
        public RECCOMMODITY(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        /// <summary>
        /// 使用指定的 DataRow 和事务初始化 SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        /// <param name="transaction">业务模块的事务。</param>
        public RECCOMMODITY(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        #region Create ServerClient
        /// <summary>
        /// 获取业务逻辑远程调用服务客户端
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // Each call yields an independent client that is fully configured before it is
            // returned, so callers never receive one without its certificate and address.
            ServiceClient client = new ServiceClient();
            // The certificate goes on before anything opens the channel, because WCF makes client
            // credentials read-only once the channel is open.
            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // Only the address of the constructed endpoint is replaced, using the helper's result
            // for that endpoint; binding and contract are left as they were.
            client.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
            return client;
        }
        #endregion

        #region Table Properties
        /// <summary>
        /// 验收退货的数量
        /// </summary>
        public double? BACK_COUNT
        {
            // Every property here is a direct pass-through to PropertyObject with no validation;
            // BACK_COUNT is not subtracted from PURCHASE_COUNT or any other count by this class.
            get{return this.PropertyObject.BACK_COUNT;}
            set{this.PropertyObject.BACK_COUNT=value;}
        }

        /// <summary>
        /// 表实例的关键字段值。
        /// </summary>
        public override string KeyID
        {
            get
            {
                // Returns the id in decimal text, e.g. 2048 becomes "2048"; with no id it returns
                // string.Empty, never null.
                if (this.PropertyObject.RECCOMMODITY_ID.HasValue)
                    return this.PropertyObject.RECCOMMODITY_ID.Value.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// 关键字段值
        /// </summary>
        public string RECCOMMODITY_ID_Encrypt
        {
            // Set independently of RECCOMMODITY_ID by these accessors; one is not computed from
            // the other.
            get{return this.PropertyObject.RECCOMMODITY_ID_Encrypt;}
            set{this.PropertyObject.RECCOMMODITY_ID_Encrypt=value;}
        }

        /// <summary>
        /// 验货单据商品明细标识
        /// </summary>
        public int? RECCOMMODITY_ID
        {
            get{return this.PropertyObject.RECCOMMODITY_ID;}
            // The key that KeyID reads and that Exists, Select and Delete require to be non-null.
            set{this.PropertyObject.RECCOMMODITY_ID=value;}
        }

        /// <summary>
        /// 服务区库存标识
        /// </summary>
        public int? SERVERPARTSTOCK_ID
        {
            get{return this.PropertyObject.SERVERPARTSTOCK_ID;}
            // Nullable reference ids such as this one are stored as given; null means unassigned
            // and no existence check is made.
            set{this.PropertyObject.SERVERPARTSTOCK_ID=value;}
        }

        /// <summary>
        /// 物资标识
        /// </summary>
        public int? COMMODITY_ID
        {
            get{return this.PropertyObject.COMMODITY_ID;}
            set{this.PropertyObject.COMMODITY_ID=value;}
        }

        /// <summary>
        /// 物资名称
        /// </summary>
        public string COMMODITY_NAME
        {
            get{return this.PropertyObject.COMMODITY_NAME;}
            set{this.PropertyObject.COMMODITY_NAME=value;}
        }

        /// <summary>
        /// 物资编码
        /// </summary>
        public string COMMODITY_CODE
        {
            get{return this.PropertyObject.COMMODITY_CODE;}
            // Codes and barcodes are strings, so leading zeros and non-digit characters are kept
            // exactly.
            set{this.PropertyObject.COMMODITY_CODE=value;}
        }

        /// <summary>
        /// 条码号
        /// </summary>
        public string COMMODITY_BARCODE
        {
            get{return this.PropertyObject.COMMODITY_BARCODE;}
            set{this.PropertyObject.COMMODITY_BARCODE=value;}
        }

        /// <summary>
        /// 管辖区标识
        /// </summary>
        public int? SERVERPARTSHOP_ID
        {
            get{return this.PropertyObject.SERVERPARTSHOP_ID;}
            set{this.PropertyObject.SERVERPARTSHOP_ID=value;}
        }

        /// <summary>
        /// 作业区标识
        /// </summary>
        public int? SERVERPART_ID
        {
            get{return this.PropertyObject.SERVERPART_ID;}
            set{this.PropertyObject.SERVERPART_ID=value;}
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public short? UNIT
        {
            // UNIT and UNITCOUNT are short?, limited to -32768..32767; an int must be cast to
            // assign, and an unchecked cast wraps, so (short)40000 stores -25536.
            get{return this.PropertyObject.UNIT;}
            set{this.PropertyObject.UNIT=value;}
        }

        /// <summary>
        /// 物资的数量
        /// </summary>
        public short? UNITCOUNT
        {
            get{return this.PropertyObject.UNITCOUNT;}
            set{this.PropertyObject.UNITCOUNT=value;}
        }

        /// <summary>
        /// 购进量
        /// </summary>
        public double? PURCHASE_COUNT
        {
            get{return this.PropertyObject.PURCHASE_COUNT;}
            // Double quantity, so fractional counts are allowed; null is distinct from 0 and
            // propagates through arithmetic, so PURCHASE_COUNT * 2 is null when unset.
            set{this.PropertyObject.PURCHASE_COUNT=value;}
        }

        /// <summary>
        /// 含税购进价(元)
        /// </summary>
        public double? PURCHASE_TAXPRICE
        {
            get{return this.PropertyObject.PURCHASE_TAXPRICE;}
            // The taxed and untaxed prices are separate fields; neither is derived from the other
            // or from DUTY_PARAGRAPH here, so callers keep them consistent.
            set{this.PropertyObject.PURCHASE_TAXPRICE=value;}
        }

        /// <summary>
        /// 不含税购进价(元)
        /// </summary>
        public double? PURCHASE_PRICE
        {
            get{return this.PropertyObject.PURCHASE_PRICE;}
            set{this.PropertyObject.PURCHASE_PRICE=value;}
        }

        /// <summary>
        /// 支付数量
        /// </summary>
        public double? TOTAL_COUNT
        {
            get{return this.PropertyObject.TOTAL_COUNT;}
            set{this.PropertyObject.TOTAL_COUNT=value;}
        }

        /// <summary>
        /// 支付单价
        /// </summary>
        public double? SUPPORT_PRICE
        {
            // TOTAL_PRICE is not computed from TOTAL_COUNT and SUPPORT_PRICE in this class;
            // setting TOTAL_COUNT to 3 and SUPPORT_PRICE to 2.5 leaves TOTAL_PRICE at whatever it
            // held before.
            get{return this.PropertyObject.SUPPORT_PRICE;}
            set{this.PropertyObject.SUPPORT_PRICE=value;}
        }

        /// <summary>
        /// 支付金额
        /// </summary>
        public double? TOTAL_PRICE
        {
            get{return this.PropertyObject.TOTAL_PRICE;}
            set{this.PropertyObject.TOTAL_PRICE=value;}
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string COMMODITY_RULE
        {
            get{return this.PropertyObject.COMMODITY_RULE;}
            set{this.PropertyObject.COMMODITY_RULE=value;}
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string COMMODITY_WEIGHT
        {
            get{return this.PropertyObject.COMMODITY_WEIGHT;}
            // COMMODITY_WEIGHT is a string, so no numeric parsing or unit handling happens on
            // assignment.
            set{this.PropertyObject.COMMODITY_WEIGHT=value;}
        }

        /// <summary>
        /// 施工项目标识
        /// </summary>
        public int? APPLYPROINST_ID
        {
            get{return this.PropertyObject.APPLYPROINST_ID;}
            set{this.PropertyObject.APPLYPROINST_ID=value;}
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string PURCHASEDETAIL_DESC
        {
            get{return this.PropertyObject.PURCHASEDETAIL_DESC;}
            // Free-text note stored as given, including null or empty.
            set{this.PropertyObject.PURCHASEDETAIL_DESC=value;}
        }

        /// <summary>
        /// 物资类型
        /// </summary>
        public int? COMMODITY_TYPE
        {
            get{return this.PropertyObject.COMMODITY_TYPE;}
            set{this.PropertyObject.COMMODITY_TYPE=value;}
        }

        /// <summary>
        /// 明细状态
        /// </summary>
        public short? STATE
        {
            // Raw short value; any number in the short range is accepted, with no mapping to named
            // states here.
            get{return this.PropertyObject.STATE;}
            set{this.PropertyObject.STATE=value;}
        }

        /// <summary>
        /// 物资计量单位
        /// </summary>
        public string COMMODITY_UNIT
        {
            get{return this.PropertyObject.COMMODITY_UNIT;}
            set{this.PropertyObject.COMMODITY_UNIT=value;}
        }

        /// <summary>
        /// 物流方式
        /// </summary>
        public int? MATERIALFLOW
        {
            get{return this.PropertyObject.MATERIALFLOW;}
            // Stored as a plain int?; no set of allowed values is enforced by this accessor.
            set{this.PropertyObject.MATERIALFLOW=value;}
        }

        /// <summary>
        /// 关税税率
        /// </summary>
        public double? DUTY_PARAGRAPH
        {
            get{return this.PropertyObject.DUTY_PARAGRAPH;}
            // Stored as given with no range check; whether it holds a fraction or a percentage is
            // not fixed by this code.
            set{this.PropertyObject.DUTY_PARAGRAPH=value;}
        }

        /// <summary>
        /// 列表显示的采购单价(元)
        /// </summary>
        public double? COMMODITY_PURCHASEPRICE
        {
            get{return this.PropertyObject.COMMODITY_PURCHASEPRICE;}
            // Kept apart from PURCHASE_PRICE and PURCHASE_TAXPRICE; setting one does not change
            // the others.
            set{this.PropertyObject.COMMODITY_PURCHASEPRICE=value;}
        }

        /// <summary>
        /// 供应商标识
        /// </summary>
        public int? SUPPLIER_ID
        {
            get{return this.PropertyObject.SUPPLIER_ID;}
            set{this.PropertyObject.SUPPLIER_ID=value;}
        }

        #endregion
        
        #region Method
        
        /// <summary>
        /// 检测指定标识的验货收单据商品明细(RECCOMMODITY)是否已经存在。
        /// </summary>
        /// <returns>如果具备指定标识的验货收单据商品明细(RECCOMMODITY)已经存在则为 True，否则为 False。</returns>
        public bool Exists()
        {
            // Reads RECCOMMODITY_ID.Value, which throws InvalidOperationException when the id is
            // null; with id 2048 this becomes Exists(2048).
            return this.Exists(RECCOMMODITY_ID.Value);
        }

        /// <summary>
        /// 从数据库中加载属性值
        /// </summary>
        public override bool Select()
        {
            // Same non-null id precondition as Exists; the bool from the integer-key overload is
            // returned as is.
            return this.Select(RECCOMMODITY_ID.Value);
        }
        
        /// <summary>
        /// 删除记录
        /// </summary>
        public override void Delete()
        {
            // The record is chosen by id alone; other property values do not affect which row is
            // deleted, and a null id throws before the call is made.
            this.Delete( RECCOMMODITY_ID.Value);
        }
        #endregion
    }
}
