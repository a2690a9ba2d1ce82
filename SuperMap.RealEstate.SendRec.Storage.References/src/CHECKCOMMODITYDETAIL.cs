/*
 * Exposes one CHECKCOMMODITYDETAIL record as a business object. Each typed property reads and
 * writes straight through to the model instance held in PropertyObject, so the class keeps no
 * fields of its own. It extends BusinessModelLogging, closed over the model type, ServiceClient
 * and TableSchema_CHECKCOMMODITYDETAIL. It adds a string KeyID, Exists, Select and Delete wrappers
 * that pass the integer key to overloads taking that key, and a factory for a certificate-bearing
 * service client. CHECKCOMMODITYDETAIL_ID must hold a value before the key-based methods run, and
 * being abstract the class is used only through a subclass.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 盘点后的记录（CHECKCOMMODITYDETAIL）的业务对象（BLL）。
    /// </summary>
    public abstract class CHECKCOMMODITYDETAIL : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.CHECKCOMMODITYDETAIL, ServiceClient, TableSchema_CHECKCOMMODITYDETAIL>, ICHECKCOMMODITYDETAIL
    {
        #region Constructor
        /// <summary>
        /// 初始化 SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITYDETAIL 类的新实例。
        /// </summary>
        public CHECKCOMMODITYDETAIL() : base() { }
        /// <summary>
        /// 初始化 SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITYDETAIL 类的新实例。
        /// </summary>
        /// <param name="outer">实例的外部业务对象。</param>
        public CHECKCOMMODITYDETAIL(IBusinessModel outer) : base(outer) { }
        /// <summary>
        /// 使用指定的事务初始化 SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITYDETAIL 类的新实例。
        /// </summary>
        /// <param name="transaction">业务模块的事务。</param>
        public CHECKCOMMODITYDETAIL(Transaction transaction) : base(transaction) { }
        /// <summary>
        /// 使用指定的 DataRowView 初始化 SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITYDETAIL 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        public CHECKCOMMODITYDETAIL(DataRow dataRow) : base(dataRow) { }
        /// <summary>
        /// 使用指定的 DataRowView 和外部业务对象初始化 SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITYDETAIL 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        /// <param name="outer">实例的外部业务对象。</param>
        public CHECKCOMMODITYDETAIL(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        /// <summary>
        /// 使用指定的 DataRow 和事务初始化 SuperMap.RealEstate.SendRec.Storage.References.CHECKCOMMODITYDETAIL 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        /// <param name="transaction">业务模块的事务。</param>
        public CHECKCOMMODITYDETAIL(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        #region Create ServerClient
        /// <summary>
        /// 获取业务逻辑远程调用服务客户端
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // A new client is built on every call, so the certificate and address set below belong
            // to this instance alone and nothing is shared between calls.
            ServiceClient client = new ServiceClient();
            // WCF accepts changes to client credentials only before the channel opens, so the
            // certificate is attached here on the fresh, unopened client.
            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // The helper receives the endpoint the constructor produced, and its result replaces
            // only that endpoint's address; binding and contract stay as constructed.
            client.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
            return client;
        }
        #endregion

        #region Table Properties
        /// <summary>
        /// Like every property in this region, this is a plain pass-through to PropertyObject with
        /// no trimming, validation or null check, so null or an empty string is stored exactly as
        /// given.
        /// </summary>
        public string CHECKDESC
        {
            get{return this.PropertyObject.CHECKDESC;}
            set{this.PropertyObject.CHECKDESC=value;}
        }

        /// <summary>
        /// 修改前数量
        /// </summary>
        public double? PRECOUNT
        {
            // Null means no value is held and is distinct from 0; arithmetic on these double?
            // values propagates null, so PRECOUNT + 5 is null when PRECOUNT is unset.
            get{return this.PropertyObject.PRECOUNT;}
            set{this.PropertyObject.PRECOUNT=value;}
        }

        /// <summary>
        /// Nothing here keeps count, price and amount in step: setting PRECOUNT or PREPRICE does
        /// not recompute PREAMOUNT, so callers that change one must update the others themselves.
        /// </summary>
        public double? PREPRICE
        {
            get{return this.PropertyObject.PREPRICE;}
            set{this.PropertyObject.PREPRICE=value;}
        }

        public double? PREAMOUNT
        {
            get{return this.PropertyObject.PREAMOUNT;}
            set{this.PropertyObject.PREAMOUNT=value;}
        }

        /// <summary>
        /// Stored apart from PREAMOUNT; neither value is derived from the other by these accessors.
        /// </summary>
        public double? PREAMOUNT_NOTAX
        {
            get{return this.PropertyObject.PREAMOUNT_NOTAX;}
            set{this.PropertyObject.PREAMOUNT_NOTAX=value;}
        }

        /// <summary>
        /// 现存数量
        /// </summary>
        public double? CURCOUNT
        {
            // Quantities are double, so fractional counts are allowed and sums carry binary
            // rounding: 0.1 + 0.2 gives 0.30000000000000004, so compare with a tolerance rather
            // than ==.
            get{return this.PropertyObject.CURCOUNT;}
            set{this.PropertyObject.CURCOUNT=value;}
        }

        /// <summary>
        /// 现价格
        /// </summary>
        public double? CURPRICE
        {
            get{return this.PropertyObject.CURPRICE;}
            set{this.PropertyObject.CURPRICE=value;}
        }

        public double? CURAMOUNT
        {
            get{return this.PropertyObject.CURAMOUNT;}
            set{this.PropertyObject.CURAMOUNT=value;}
        }

        /// <summary>
        /// 现从作业区出库数量
        /// </summary>
        public double? CUROUTCOUNT
        {
            get{return this.PropertyObject.CUROUTCOUNT;}
            set{this.PropertyObject.CUROUTCOUNT=value;}
        }

        /// <summary>
        /// CUROUTCOUNT, CUROUTPRICE and the two CUROUT amounts are separate fields; each setter
        /// writes only its own field.
        /// </summary>
        public double? CUROUTPRICE
        {
            get{return this.PropertyObject.CUROUTPRICE;}
            set{this.PropertyObject.CUROUTPRICE=value;}
        }

        /// <summary>
        /// 现从作业区出库金额
        /// </summary>
        public double? CUROUTAMOUNT
        {
            get{return this.PropertyObject.CUROUTAMOUNT;}
            set{this.PropertyObject.CUROUTAMOUNT=value;}
        }

        public double? CUROUTAMOUNT_NOTAX
        {
            get{return this.PropertyObject.CUROUTAMOUNT_NOTAX;}
            set{this.PropertyObject.CUROUTAMOUNT_NOTAX=value;}
        }

        /// <summary>
        /// 入库前数量
        /// </summary>
        public double? LASTCOUNT
        {
            // LASTCOUNT and the LAST price and amounts follow the same rule: stored as given,
            // never derived here.
            get{return this.PropertyObject.LASTCOUNT;}
            set{this.PropertyObject.LASTCOUNT=value;}
        }

        public double? LASTPRICE
        {
            get{return this.PropertyObject.LASTPRICE;}
            set{this.PropertyObject.LASTPRICE=value;}
        }

        public double? LASTAMOUNT
        {
            get{return this.PropertyObject.LASTAMOUNT;}
            set{this.PropertyObject.LASTAMOUNT=value;}
        }

        public double? LASTAMOUNT_NOTAX
        {
            get{return this.PropertyObject.LASTAMOUNT_NOTAX;}
            set{this.PropertyObject.LASTAMOUNT_NOTAX=value;}
        }

        public string COMMODITY_NAME
        {
            get{return this.PropertyObject.COMMODITY_NAME;}
            set{this.PropertyObject.COMMODITY_NAME=value;}
        }

        /// <summary>
        /// Nullable int reference value; null means none is assigned, and no check is made that a
        /// matching record exists.
        /// </summary>
        public int? SERVERPART_ID
        {
            get{return this.PropertyObject.SERVERPART_ID;}
            set{this.PropertyObject.SERVERPART_ID=value;}
        }

        public double? CURINCOUNT
        {
            get{return this.PropertyObject.CURINCOUNT;}
            set{this.PropertyObject.CURINCOUNT=value;}
        }

        /// <summary>
        /// As with the other groups, CURINPRICE is never multiplied by CURINCOUNT in this class;
        /// CURINAMOUNT keeps whatever was last assigned.
        /// </summary>
        public double? CURINPRICE
        {
            get{return this.PropertyObject.CURINPRICE;}
            set{this.PropertyObject.CURINPRICE=value;}
        }

        public double? CURINAMOUNT
        {
            get{return this.PropertyObject.CURINAMOUNT;}
            set{this.PropertyObject.CURINAMOUNT=value;}
        }

        public double? CURINAMOUNT_NOTAX
        {
            get{return this.PropertyObject.CURINAMOUNT_NOTAX;}
            set{this.PropertyObject.CURINAMOUNT_NOTAX=value;}
        }

        public double? CURBACKCOUNT
        {
            get{return this.PropertyObject.CURBACKCOUNT;}
            set{this.PropertyObject.CURBACKCOUNT=value;}
        }

        public double? CURBACKAMOUNT
        {
            get{return this.PropertyObject.CURBACKAMOUNT;}
            set{this.PropertyObject.CURBACKAMOUNT=value;}
        }

        public double? CURBACKAMOUNT_NOTAX
        {
            get{return this.PropertyObject.CURBACKAMOUNT_NOTAX;}
            set{this.PropertyObject.CURBACKAMOUNT_NOTAX=value;}
        }

        /// <summary>
        /// No sign or range check is applied, so negative values are accepted as readily as
        /// positive ones.
        /// </summary>
        public double? LOSSPROFIT_COUNT
        {
            get{return this.PropertyObject.LOSSPROFIT_COUNT;}
            set{this.PropertyObject.LOSSPROFIT_COUNT=value;}
        }

        public double? LOSSPROFIT_TAXAMOUNT
        {
            get{return this.PropertyObject.LOSSPROFIT_TAXAMOUNT;}
            set{this.PropertyObject.LOSSPROFIT_TAXAMOUNT=value;}
        }

        /// <summary>
        /// 不含税损益金额
        /// </summary>
        public double? LOSSPROFIT_AMOUNT
        {
            get{return this.PropertyObject.LOSSPROFIT_AMOUNT;}
            set{this.PropertyObject.LOSSPROFIT_AMOUNT=value;}
        }

        /// <summary>
        /// 表实例的关键字段值。
        /// </summary>
        public override string KeyID
        {
            get
            {
                // HasValue decides the result: an id of 1057 gives "1057", while an unassigned id
                // gives string.Empty rather than null, so callers test for an empty string.
                if (this.PropertyObject.CHECKCOMMODITYDETAIL_ID.HasValue)
                    return this.PropertyObject.CHECKCOMMODITYDETAIL_ID.Value.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// 关键字段值
        /// </summary>
        public string CHECKCOMMODITYDETAIL_ID_Encrypt
        {
            // These accessors set the encrypted key independently of CHECKCOMMODITYDETAIL_ID;
            // neither is computed from the other here.
            get{return this.PropertyObject.CHECKCOMMODITYDETAIL_ID_Encrypt;}
            set{this.PropertyObject.CHECKCOMMODITYDETAIL_ID_Encrypt=value;}
        }

        public int? CHECKCOMMODITYDETAIL_ID
        {
            // This is the key read by KeyID, Exists, Select and Delete; the last three require it
            // to hold a value.
            get{return this.PropertyObject.CHECKCOMMODITYDETAIL_ID;}
            set{this.PropertyObject.CHECKCOMMODITYDETAIL_ID=value;}
        }

        public int? CHECKCOMMODITY_ID
        {
            get{return this.PropertyObject.CHECKCOMMODITY_ID;}
            set{this.PropertyObject.CHECKCOMMODITY_ID=value;}
        }

        public int? SERVERPARTSTOCK_ID
        {
            get{return this.PropertyObject.SERVERPARTSTOCK_ID;}
            set{this.PropertyObject.SERVERPARTSTOCK_ID=value;}
        }

        /// <summary>
        /// 盘点量要和实际数量比较后才得出
        /// </summary>
        public double? OVERPLUSCOUNT
        {
            get{return this.PropertyObject.OVERPLUSCOUNT;}
            set{this.PropertyObject.OVERPLUSCOUNT=value;}
        }

        /// <summary>
        /// PRECHECKDATE and CHECKDATE are stored as given: no ordering between them is enforced and
        /// DateTime.Kind is not converted.
        /// </summary>
        public DateTime? PRECHECKDATE
        {
            get{return this.PropertyObject.PRECHECKDATE;}
            set{this.PropertyObject.PRECHECKDATE=value;}
        }

        public DateTime? CHECKDATE
        {
            get{return this.PropertyObject.CHECKDATE;}
            set{this.PropertyObject.CHECKDATE=value;}
        }

        public int? COMMODITY_ID
        {
            get{return this.PropertyObject.COMMODITY_ID;}
            set{this.PropertyObject.COMMODITY_ID=value;}
        }

        /// <summary>
        /// 物资编码
        /// </summary>
        public string COMMODITY_CODE
        {
            get{return this.PropertyObject.COMMODITY_CODE;}
            set{this.PropertyObject.COMMODITY_CODE=value;}
        }

        /// <summary>
        /// 盘点结束时。入库单头保存同时，要写入库存损益数量。暂存状态时，只记录这个字段，不需要实际处理现存数量
        /// </summary>
        public double? CUROVERPLUSCOUNT
        {
            // The accessor only stores the value; none of the processing described above happens
            // inside it.
            get{return this.PropertyObject.CUROVERPLUSCOUNT;}
            set{this.PropertyObject.CUROVERPLUSCOUNT=value;}
        }

        public string COMMODITY_BARCODE
        {
            // Held as a string, so leading zeros and non-digit characters in the barcode survive
            // unchanged.
            get{return this.PropertyObject.COMMODITY_BARCODE;}
            set{this.PropertyObject.COMMODITY_BARCODE=value;}
        }

        #endregion
        
        #region Method
        
        /// <summary>
        /// 检测指定标识的盘点后的记录（CHECKCOMMODITYDETAIL）是否已经存在。
        /// </summary>
        /// <returns>如果具备指定标识的盘点后的记录（CHECKCOMMODITYDETAIL）已经存在则为 True，否则为 False。</returns>
        public bool Exists()
        {
            // Reading .Value on a null CHECKCOMMODITYDETAIL_ID throws InvalidOperationException,
            // so an instance without an id cannot be checked this way; with id 1057 the call
            // becomes Exists(1057).
            return this.Exists(CHECKCOMMODITYDETAIL_ID.Value);
        }

        /// <summary>
        /// 从数据库中加载属性值
        /// </summary>
        public override bool Select()
        {
            // Same precondition as Exists; the bool from the integer-key overload is returned
            // unchanged, and the model's other field values play no part in choosing the record.
            return this.Select(CHECKCOMMODITYDETAIL_ID.Value);
        }
        
        /// <summary>
        /// 删除记录
        /// </summary>
        public override void Delete()
        {
            // Only the current id selects the record to remove; the instance's other properties
            // are ignored, and a null id throws before any deletion is attempted.
            this.Delete( CHECKCOMMODITYDETAIL_ID.Value);
        }
        #endregion
    }
}
