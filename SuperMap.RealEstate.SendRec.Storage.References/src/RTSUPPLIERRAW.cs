/*
 * Holds one supplier link for a raw material at a service area. It carries the supplier, the
 * material's name, barcode, type, purchase price and tax rate, and two time stamps kept as long
 * values. All properties forward to PropertyObject, so reading or writing one touches the shared
 * object the base class holds. KeyID, Exists, Select and Delete use RTSUPPLIERRAW_ID, and the last
 * three need it set beforehand. CreateServerClientWithCertficate returns a newly configured client
 * on each call.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 原材料供应商关联表
    /// </summary>
    public abstract class RTSUPPLIERRAW : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RTSUPPLIERRAW, ServiceClient, TableSchema_RTSUPPLIERRAW>, IRTSUPPLIERRAW
    {
        #region Define construct method

        /// <summary>
        /// No key yet: KeyID is empty, and Exists, Select and Delete throw until RTSUPPLIERRAW_ID
        /// is given a value.
        /// </summary>
        public RTSUPPLIERRAW()
            : base()
        {
        }

        public RTSUPPLIERRAW(IBusinessModel outer)
            : base(outer)
        {
        }

        public RTSUPPLIERRAW(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// Forwards the row to the base class, and no column is read in this class.
        /// </summary>
        public RTSUPPLIERRAW(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RTSUPPLIERRAW(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RTSUPPLIERRAW(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Creates a new client on each call, attaches the certificate, and swaps the endpoint
        /// address for the helper's before returning it.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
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
                // An unset ID returns an empty string, so reading KeyID does not throw. An ID of 7
                // becomes "7".
                if (PropertyObject.RTSUPPLIERRAW_ID != null)
                {
                    return PropertyObject.RTSUPPLIERRAW_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string RTSUPPLIERRAW_ID_Encrypt
        {
            // Kept apart from RTSUPPLIERRAW_ID and not consulted by KeyID.
            get { return PropertyObject.RTSUPPLIERRAW_ID_Encrypt; }
            set { PropertyObject.RTSUPPLIERRAW_ID_Encrypt = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? RTSUPPLIERRAW_ID
        {
            get { return PropertyObject.RTSUPPLIERRAW_ID; }
            set { PropertyObject.RTSUPPLIERRAW_ID = value; }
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
        /// 原材料内码
        /// </summary>
        public int? RAWMATERIAL_ID
        {
            get { return PropertyObject.RAWMATERIAL_ID; }
            set { PropertyObject.RAWMATERIAL_ID = value; }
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
        /// 原材料条码
        /// </summary>
        public string RAWMATERIAL_BARCODE
        {
            get { return PropertyObject.RAWMATERIAL_BARCODE; }
            set { PropertyObject.RAWMATERIAL_BARCODE = value; }
        }

        /// <summary>
        /// 原材料进价
        /// </summary>
        public double? RAWMATERIAL_PURCHASEPRICE
        {
            // The purchase price and DUTY_PARAGRAPH are stored side by side. This class applies no
            // tax to the price, so any tax-inclusive figure must be worked out by the caller.
            get { return PropertyObject.RAWMATERIAL_PURCHASEPRICE; }
            set { PropertyObject.RAWMATERIAL_PURCHASEPRICE = value; }
        }

        /// <summary>
        /// 原材料类型内码
        /// </summary>
        public int? RAWMATERIAL_TYPEID
        {
            get { return PropertyObject.RAWMATERIAL_TYPEID; }
            set { PropertyObject.RAWMATERIAL_TYPEID = value; }
        }

        /// <summary>
        /// 进价税率
        /// </summary>
        public double? DUTY_PARAGRAPH
        {
            get { return PropertyObject.DUTY_PARAGRAPH; }
            set { PropertyObject.DUTY_PARAGRAPH = value; }
        }

        /// <summary>
        /// 供应商内码
        /// </summary>
        public int? SUPPLIER_ID
        {
            // SUPPLIER_NAME is held as its own value beside SUPPLIER_ID and is not looked up from
            // it.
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
        /// 业务时间
        /// </summary>
        public long? OPERATE_DATE
        {
            // Both time fields are nullable longs, not DateTime, and this class does no
            // conversion, so callers must convert them themselves.
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// 记录时间
        /// </summary>
        public long? RECORD_DATE
        {
            get { return PropertyObject.RECORD_DATE; }
            set { PropertyObject.RECORD_DATE = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // RTSUPPLIERRAW_ID.Value throws InvalidOperationException when the ID is null, before
            // the base check runs.
            return base.Exists(RTSUPPLIERRAW_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Reads the row by its int key and needs a non-null ID, as Exists does.
            return base.Select(RTSUPPLIERRAW_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Binds to the base Delete(int) overload rather than calling itself.
            Delete(RTSUPPLIERRAW_ID.Value);
        }

        #endregion
    }
}
