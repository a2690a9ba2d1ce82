/*
 * Holds one raw material transfer record that pairs a set of original (ORI) fields with a matching
 * set of current (CUR) fields, plus links to a stock statistic, a stocktake, a service area and an
 * operator. Every property reads and writes straight through to PropertyObject, which the generic
 * base class supplies, so the class keeps no state of its own. KeyID, Exists, Select and Delete
 * all take their key from RAWMATERIAL_TRANSFER_ID, and the last three need it set before they are
 * called. CreateServerClientWithCertficate builds the service client for this model, attaching a
 * certificate and an endpoint address from NetworkDeployedHelper.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 原材料信息转换表
    /// </summary>
    public abstract class RAWMATERIAL_TRANSFER : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RAWMATERIAL_TRANSFER, ServiceClient, TableSchema_RAWMATERIAL_TRANSFER>, IRAWMATERIAL_TRANSFER
    {
        #region Define construct method

        /// <summary>
        /// Creates an empty record with no key: KeyID returns an empty string, and Exists, Select
        /// and Delete throw until RAWMATERIAL_TRANSFER_ID is assigned.
        /// </summary>
        public RAWMATERIAL_TRANSFER()
            : base()
        {
        }

        /// <summary>
        /// Hands the outer business model to the base class and keeps no reference to it here.
        /// </summary>
        public RAWMATERIAL_TRANSFER(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// Hands the transaction to the base class, and this class keeps no reference to it.
        /// </summary>
        public RAWMATERIAL_TRANSFER(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Hands the DataRow to the base class, and the properties below then read whatever
        /// PropertyObject holds after base construction.
        /// </summary>
        public RAWMATERIAL_TRANSFER(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// The row-plus-context overloads pass both arguments on unchanged, just as the
        /// single-argument constructors above do.
        /// </summary>
        public RAWMATERIAL_TRANSFER(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RAWMATERIAL_TRANSFER(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Builds a new client on every call rather than caching one, so each client it returns
        /// carries the certificate and endpoint that apply at that moment.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            // The client certificate is attached before the client is returned, so callers get a
            // client already configured with it.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The client's default endpoint is passed to the helper and replaced by the address
            // the helper returns.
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
                // A null ID yields an empty string instead of throwing, so KeyID can be read on a
                // record that has no key yet. The check reads PropertyObject directly, which is
                // the same value the RAWMATERIAL_TRANSFER_ID property exposes.
                if (PropertyObject.RAWMATERIAL_TRANSFER_ID != null)
                {
                    // The key is the plain decimal text of the int ID, so 305 gives "305".
                    // RAWMATERIAL_TRANSFER_ID_Encrypt plays no part in the key.
                    return PropertyObject.RAWMATERIAL_TRANSFER_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 表内码 加密
        /// </summary>
        public string RAWMATERIAL_TRANSFER_ID_Encrypt
        {
            // Kept as a separate string next to RAWMATERIAL_TRANSFER_ID, so setting one does not
            // update the other.
            get { return PropertyObject.RAWMATERIAL_TRANSFER_ID_Encrypt; }
            set { PropertyObject.RAWMATERIAL_TRANSFER_ID_Encrypt = value; }
        }

        /// <summary>
        /// 表内码
        /// </summary>
        public int? RAWMATERIAL_TRANSFER_ID
        {
            get { return PropertyObject.RAWMATERIAL_TRANSFER_ID; }
            set { PropertyObject.RAWMATERIAL_TRANSFER_ID = value; }
        }

        /// <summary>
        /// 进销存报表内码
        /// </summary>
        public int? INSALES_STATISTIC_ID
        {
            get { return PropertyObject.INSALES_STATISTIC_ID; }
            set { PropertyObject.INSALES_STATISTIC_ID = value; }
        }

        /// <summary>
        /// 盘点内码
        /// </summary>
        public int? CHECKRAWMATERIAL_ID
        {
            get { return PropertyObject.CHECKRAWMATERIAL_ID; }
            set { PropertyObject.CHECKRAWMATERIAL_ID = value; }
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
        /// 原材料原内码
        /// </summary>
        public int? RAWMATERIAL_ORIID
        {
            // The ORI fields here and the CUR fields from RAWMATERIAL_CURID onward form parallel
            // sets. This class never copies or converts between them, so a caller must fill both
            // sides.
            get { return PropertyObject.RAWMATERIAL_ORIID; }
            set { PropertyObject.RAWMATERIAL_ORIID = value; }
        }

        /// <summary>
        /// 原类型内码
        /// </summary>
        public int? RAWMATERIAL_ORITYPEID
        {
            get { return PropertyObject.RAWMATERIAL_ORITYPEID; }
            set { PropertyObject.RAWMATERIAL_ORITYPEID = value; }
        }

        /// <summary>
        /// 原名称
        /// </summary>
        public string RAWMATERIAL_ORINAME
        {
            get { return PropertyObject.RAWMATERIAL_ORINAME; }
            set { PropertyObject.RAWMATERIAL_ORINAME = value; }
        }

        /// <summary>
        /// 原条码
        /// </summary>
        public string RAWMATERIAL_ORIBARCODE
        {
            get { return PropertyObject.RAWMATERIAL_ORIBARCODE; }
            set { PropertyObject.RAWMATERIAL_ORIBARCODE = value; }
        }

        /// <summary>
        /// 采购单位
        /// </summary>
        public string RAWMATERIAL_ORIRULE
        {
            get { return PropertyObject.RAWMATERIAL_ORIRULE; }
            set { PropertyObject.RAWMATERIAL_ORIRULE = value; }
        }

        /// <summary>
        /// 原结存单位
        /// </summary>
        public string RAWMATERIAL_ORIUNIT
        {
            get { return PropertyObject.RAWMATERIAL_ORIUNIT; }
            set { PropertyObject.RAWMATERIAL_ORIUNIT = value; }
        }

        /// <summary>
        /// 原折算数量
        /// </summary>
        public double? RAWMATERIAL_ORIUNITCOUNT
        {
            // The counts are doubles, so fractional values are allowed. A null count stays null
            // here and is not treated as zero.
            get { return PropertyObject.RAWMATERIAL_ORIUNITCOUNT; }
            set { PropertyObject.RAWMATERIAL_ORIUNITCOUNT = value; }
        }

        /// <summary>
        /// 原结存数量
        /// </summary>
        public double? RAWMATERIAL_ORICOUNT
        {
            get { return PropertyObject.RAWMATERIAL_ORICOUNT; }
            set { PropertyObject.RAWMATERIAL_ORICOUNT = value; }
        }

        /// <summary>
        /// 原成本单价
        /// </summary>
        public double? RAWMATERIAL_ORIPRICE
        {
            get { return PropertyObject.RAWMATERIAL_ORIPRICE; }
            set { PropertyObject.RAWMATERIAL_ORIPRICE = value; }
        }

        /// <summary>
        /// 原材料现内码
        /// </summary>
        public int? RAWMATERIAL_CURID
        {
            // Current-side identity. Nothing in this class compares it with RAWMATERIAL_ORIID.
            get { return PropertyObject.RAWMATERIAL_CURID; }
            set { PropertyObject.RAWMATERIAL_CURID = value; }
        }

        /// <summary>
        /// 现类型内码
        /// </summary>
        public int? RAWMATERIAL_CURTYPEID
        {
            get { return PropertyObject.RAWMATERIAL_CURTYPEID; }
            set { PropertyObject.RAWMATERIAL_CURTYPEID = value; }
        }

        /// <summary>
        /// 现名称
        /// </summary>
        public string RAWMATERIAL_CURNAME
        {
            get { return PropertyObject.RAWMATERIAL_CURNAME; }
            set { PropertyObject.RAWMATERIAL_CURNAME = value; }
        }

        /// <summary>
        /// 现条码
        /// </summary>
        public string RAWMATERIAL_CURBARCODE
        {
            get { return PropertyObject.RAWMATERIAL_CURBARCODE; }
            set { PropertyObject.RAWMATERIAL_CURBARCODE = value; }
        }

        /// <summary>
        /// 现结存单位
        /// </summary>
        public string RAWMATERIAL_CURUNIT
        {
            get { return PropertyObject.RAWMATERIAL_CURUNIT; }
            set { PropertyObject.RAWMATERIAL_CURUNIT = value; }
        }

        /// <summary>
        /// 现折算数量
        /// </summary>
        public double? RAWMATERIAL_CURUNITCOUNT
        {
            get { return PropertyObject.RAWMATERIAL_CURUNITCOUNT; }
            set { PropertyObject.RAWMATERIAL_CURUNITCOUNT = value; }
        }

        /// <summary>
        /// 现结存数量
        /// </summary>
        public double? RAWMATERIAL_CURCOUNT
        {
            get { return PropertyObject.RAWMATERIAL_CURCOUNT; }
            set { PropertyObject.RAWMATERIAL_CURCOUNT = value; }
        }

        /// <summary>
        /// 现成本单价
        /// </summary>
        public double? RAWMATERIAL_CURPRICE
        {
            get { return PropertyObject.RAWMATERIAL_CURPRICE; }
            set { PropertyObject.RAWMATERIAL_CURPRICE = value; }
        }

        /// <summary>
        /// 操作人内码
        /// </summary>
        public int? STAFF_ID
        {
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// 操作人员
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
            // A nullable DateTime here, whereas the supplier link record keeps its OPERATE_DATE as
            // a long.
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// 数据状态
        /// </summary>
        public int? RAWMATERIAL_TRANSFER_STATE
        {
            // Stored as a bare int with no range check in this class, so any value, including
            // null, is passed through.
            get { return PropertyObject.RAWMATERIAL_TRANSFER_STATE; }
            set { PropertyObject.RAWMATERIAL_TRANSFER_STATE = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Reading .Value throws InvalidOperationException when RAWMATERIAL_TRANSFER_ID is
            // null, so the ID must be set first. Otherwise the int key is handed to the base
            // lookup.
            return base.Exists(RAWMATERIAL_TRANSFER_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads the row by its int key and needs a non-null ID, as Exists does.
            return base.Select(RAWMATERIAL_TRANSFER_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // With an int argument this binds to the base Delete overload, not to this
            // parameterless override, so it does not recurse. A null ID throws before any delete
            // is attempted.
            Delete(RAWMATERIAL_TRANSFER_ID.Value);
        }

        #endregion
    }
}
