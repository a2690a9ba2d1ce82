/*
 * Holds one cost-card line that ties a retail commodity to a raw material, with the material's
 * rule, unit, price, count and total cost as plain stored values. Every property passes straight
 * through to PropertyObject from the base class. KeyID, Exists, Select and Delete all key on
 * RTRAWMATERIAL_ID, and the last three require it to be set. CreateServerClientWithCertficate
 * supplies a freshly built client carrying a certificate each time it is called.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 商品成本卡表
    /// </summary>
    public abstract class RTRAWMATERIAL : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RTRAWMATERIAL, ServiceClient, TableSchema_RTRAWMATERIAL>, IRTRAWMATERIAL
    {
        #region Define construct method

        /// <summary>
        /// An unkeyed record: KeyID stays empty, and the key-based methods throw until
        /// RTRAWMATERIAL_ID is set.
        /// </summary>
        public RTRAWMATERIAL()
            : base()
        {
        }

        public RTRAWMATERIAL(IBusinessModel outer)
            : base(outer)
        {
        }

        public RTRAWMATERIAL(Transaction transaction)
            : base(transaction)
        {
        }

        /// <summary>
        /// The DataRow overloads, like the other constructors, only forward their arguments, since
        /// this class adds no fields of its own.
        /// </summary>
        public RTRAWMATERIAL(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RTRAWMATERIAL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RTRAWMATERIAL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Built the same way as in the other records: a new client per call, the certificate set
        /// first, then the helper's endpoint address in place of the default.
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
                // A null ID gives an empty key rather than an exception, and an ID of 12 gives the
                // key "12".
                if (PropertyObject.RTRAWMATERIAL_ID != null)
                {
                    return PropertyObject.RTRAWMATERIAL_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string RTRAWMATERIAL_ID_Encrypt
        {
            // An independent string. Assigning RTRAWMATERIAL_ID leaves it unchanged, and KeyID
            // ignores it.
            get { return PropertyObject.RTRAWMATERIAL_ID_Encrypt; }
            set { PropertyObject.RTRAWMATERIAL_ID_Encrypt = value; }
        }

        /// <summary>
        /// 操作员名称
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
        /// 描述
        /// </summary>
        public string RTRAWMATERIAL_DESC
        {
            get { return PropertyObject.RTRAWMATERIAL_DESC; }
            set { PropertyObject.RTRAWMATERIAL_DESC = value; }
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
        /// 原材料售价
        /// </summary>
        public double? RAWMATERIAL_PRICE
        {
            get { return PropertyObject.RAWMATERIAL_PRICE; }
            set { PropertyObject.RAWMATERIAL_PRICE = value; }
        }

        /// <summary>
        /// 操作员内码
        /// </summary>
        public int? STAFF_ID
        {
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? RTRAWMATERIAL_ID
        {
            get { return PropertyObject.RTRAWMATERIAL_ID; }
            set { PropertyObject.RTRAWMATERIAL_ID = value; }
        }

        /// <summary>
        /// 零售商品内码
        /// </summary>
        public int? COMMODITY_ID
        {
            // COMMODITY_ID and RAWMATERIAL_ID together tie one commodity to one material. This
            // class does not check that pair for duplicates.
            get { return PropertyObject.COMMODITY_ID; }
            set { PropertyObject.COMMODITY_ID = value; }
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
        /// 原材料条码
        /// </summary>
        public string RAWMATERIAL_BARCODE
        {
            // Barcode, name and unit are values held on this row, and they are not refreshed from
            // RAWMATERIAL_ID.
            get { return PropertyObject.RAWMATERIAL_BARCODE; }
            set { PropertyObject.RAWMATERIAL_BARCODE = value; }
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
        /// 原材料单位
        /// </summary>
        public string RAWMATERIAL_UNIT
        {
            get { return PropertyObject.RAWMATERIAL_UNIT; }
            set { PropertyObject.RAWMATERIAL_UNIT = value; }
        }

        /// <summary>
        /// 原材料成本
        /// </summary>
        public double? RAWMATERIAL_TOTALPRICE
        {
            // A stored figure, not computed from RAWMATERIAL_PRICE and RAWMATERIAL_COUNT, so
            // changing either of those leaves it as it was.
            get { return PropertyObject.RAWMATERIAL_TOTALPRICE; }
            set { PropertyObject.RAWMATERIAL_TOTALPRICE = value; }
        }

        /// <summary>
        /// 原材料数量
        /// </summary>
        public double? RAWMATERIAL_COUNT
        {
            get { return PropertyObject.RAWMATERIAL_COUNT; }
            set { PropertyObject.RAWMATERIAL_COUNT = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Throws InvalidOperationException on a null RTRAWMATERIAL_ID before the base lookup
            // is reached.
            return base.Exists(RTRAWMATERIAL_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads the row by its int key under the same null-ID rule as Exists.
            return base.Select(RTRAWMATERIAL_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Resolves to the base Delete(int) overload rather than to this method, so it does not
            // recurse.
            Delete(RTRAWMATERIAL_ID.Value);
        }

        #endregion
    }
}
