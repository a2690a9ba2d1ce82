/*
 * Wraps one raw-material base-library record as a business model whose properties read and write
 * straight through to PropertyObject, with no validation or derived values. Exists, Select and
 * Delete all key on RAWMATERIALBASE_ID, so that ID must be set before any of them is called.
 * Remote work uses a ServiceClient from CreateServerClientWithCertficate, which attaches a client
 * certificate and resolves the service address. KeyID gives the same ID as text.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 餐饮原材料基础库
    /// </summary>
    public abstract class RAWMATERIALBASE : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RAWMATERIALBASE, ServiceClient, TableSchema_RAWMATERIALBASE>, IRAWMATERIALBASE
    {
        #region Define construct method

        /// <summary>
        /// Each constructor only forwards its arguments to the matching base constructor; nothing
        /// is added here.
        /// </summary>
        public RAWMATERIALBASE()
            : base()
        {
        }

        public RAWMATERIALBASE(IBusinessModel outer)
            : base(outer)
        {
        }

        public RAWMATERIALBASE(Transaction transaction)
            : base(transaction)
        {
        }

        public RAWMATERIALBASE(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RAWMATERIALBASE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RAWMATERIALBASE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // A new client is created on every call, so no client is shared between calls; closing
            // or aborting it is left to whoever receives it.
            ServiceClient mrs = new ServiceClient();
            // The certificate is attached before the address is replaced, and both are set before
            // the client is returned.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The address is computed from the endpoint that the new client was configured with,
            // so this step has to follow construction.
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
                // A null ID yields an empty string instead of an exception; for example, an ID of
                // 42 gives "42".
                if (PropertyObject.RAWMATERIALBASE_ID != null)
                {
                    return PropertyObject.RAWMATERIALBASE_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 餐饮原材料基础库内码 加密
        /// </summary>
        public string RAWMATERIALBASE_ID_Encrypt
        {
            // The encrypted ID is stored apart from RAWMATERIALBASE_ID; setting one does not
            // update the other.
            get { return PropertyObject.RAWMATERIALBASE_ID_Encrypt; }
            set { PropertyObject.RAWMATERIALBASE_ID_Encrypt = value; }
        }

        /// <summary>
        /// 餐饮原材料基础库内码
        /// </summary>
        public int? RAWMATERIALBASE_ID
        {
            get { return PropertyObject.RAWMATERIALBASE_ID; }
            set { PropertyObject.RAWMATERIALBASE_ID = value; }
        }

        /// <summary>
        /// 原材料类型
        /// </summary>
        public int? RAWMATERIAL_TYPEID
        {
            get { return PropertyObject.RAWMATERIAL_TYPEID; }
            set { PropertyObject.RAWMATERIAL_TYPEID = value; }
        }

        /// <summary>
        /// 原材料名称
        /// </summary>
        public string RAWMATERIAL_NAME
        {
            get { return PropertyObject.RAWMATERIAL_NAME; }
            set { PropertyObject.RAWMATERIAL_NAME = value; }
        }

        /// <summary>
        /// 原材料编码
        /// </summary>
        public string RAWMATERIAL_CODE
        {
            get { return PropertyObject.RAWMATERIAL_CODE; }
            set { PropertyObject.RAWMATERIAL_CODE = value; }
        }

        /// <summary>
        /// 原材料条码
        /// </summary>
        public string RAWMATERIAL_BARCODE
        {
            get { return PropertyObject.RAWMATERIAL_BARCODE; }
            set { PropertyObject.RAWMATERIAL_BARCODE = value; }
        }

        /// <summary>
        /// 原材料规格
        /// </summary>
        public string RAWMATERIAL_RULE
        {
            get { return PropertyObject.RAWMATERIAL_RULE; }
            set { PropertyObject.RAWMATERIAL_RULE = value; }
        }

        /// <summary>
        /// 最小单位名称
        /// </summary>
        public string RAWMATERIAL_UNIT
        {
            get { return PropertyObject.RAWMATERIAL_UNIT; }
            set { PropertyObject.RAWMATERIAL_UNIT = value; }
        }

        /// <summary>
        /// 基准价格
        /// </summary>
        public double? RAWMATERIAL_PURCHASEPRICE
        {
            get { return PropertyObject.RAWMATERIAL_PURCHASEPRICE; }
            set { PropertyObject.RAWMATERIAL_PURCHASEPRICE = value; }
        }

        /// <summary>
        /// 上浮比例(%)
        /// </summary>
        public double? FLOATING_RATIO
        {
            // The ratio is stored on its own. Changing it or RAWMATERIAL_PURCHASEPRICE does not
            // recalculate RAWMATERIAL_MAXPRICE here, so callers must keep them consistent.
            get { return PropertyObject.FLOATING_RATIO; }
            set { PropertyObject.FLOATING_RATIO = value; }
        }

        /// <summary>
        /// 上浮价格
        /// </summary>
        public double? RAWMATERIAL_MAXPRICE
        {
            get { return PropertyObject.RAWMATERIAL_MAXPRICE; }
            set { PropertyObject.RAWMATERIAL_MAXPRICE = value; }
        }

        /// <summary>
        /// 下浮比例(%)
        /// </summary>
        public double? DOWNWARDFLOATING_RATIO
        {
            // Likewise, RAWMATERIAL_MINPRICE is not derived from this ratio and the base price.
            get { return PropertyObject.DOWNWARDFLOATING_RATIO; }
            set { PropertyObject.DOWNWARDFLOATING_RATIO = value; }
        }

        /// <summary>
        /// 下浮价格
        /// </summary>
        public double? RAWMATERIAL_MINPRICE
        {
            // No check keeps this price at or below RAWMATERIAL_MAXPRICE.
            get { return PropertyObject.RAWMATERIAL_MINPRICE; }
            set { PropertyObject.RAWMATERIAL_MINPRICE = value; }
        }

        /// <summary>
        /// 省份内码
        /// </summary>
        public int? PROVINCE_ID
        {
            get { return PropertyObject.PROVINCE_ID; }
            set { PropertyObject.PROVINCE_ID = value; }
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
        /// 有效状态（0：无效；1：有效）
        /// </summary>
        public int? RAWMATERIAL_STATE
        {
            // Any int or null is accepted; the 0/1 meaning in the summary is not enforced here.
            get { return PropertyObject.RAWMATERIAL_STATE; }
            set { PropertyObject.RAWMATERIAL_STATE = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? OPERATE_DATE
        {
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string RAWMATERIAL_DESC
        {
            get { return PropertyObject.RAWMATERIAL_DESC; }
            set { PropertyObject.RAWMATERIAL_DESC = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // A null RAWMATERIALBASE_ID makes .Value throw InvalidOperationException before any
            // remote call. The base. prefix calls the base implementation directly, skipping any
            // subclass override of Exists(int).
            return base.Exists(RAWMATERIALBASE_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // A null ID throws here instead of returning false, and base. again bypasses any
            // subclass override of Select(int).
            return base.Select(RAWMATERIALBASE_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // This call has no base. prefix, unlike the two above, so it resolves like an ordinary
            // call and can reach a subclass override where one exists. A null ID still throws
            // before anything is sent.
            Delete(RAWMATERIALBASE_ID.Value);
        }

        #endregion
    }
}
