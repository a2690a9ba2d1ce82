/*
 * Wraps one record that links a category, a commodity and a service area, exposed as a business
 * object whose properties all forward to the inherited PropertyObject model. The base class drives
 * persistence and calls back here for a certificate-bearing service client, for the key as text,
 * and for existence check, load and delete. Each of those reads RTCUSTOMTYPE_ID, so it must be set
 * first.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 商品关联关系表
    /// </summary>
    public abstract class RTCUSTOMTYPE : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RTCUSTOMTYPE, ServiceClient, TableSchema_RTCUSTOMTYPE>, IRTCUSTOMTYPE
    {
        #region Define construct method

        /// <summary>
        /// Every overload passes its arguments straight to the matching base constructor.
        /// </summary>
        public RTCUSTOMTYPE()
            : base()
        {
        }

        public RTCUSTOMTYPE(IBusinessModel outer)
            : base(outer)
        {
        }

        public RTCUSTOMTYPE(Transaction transaction)
            : base(transaction)
        {
        }

        public RTCUSTOMTYPE(DataRow dataRow)
            : base(dataRow)
        {
        }

        public RTCUSTOMTYPE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RTCUSTOMTYPE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // Each call builds a fresh client and attaches the helper's X.509 certificate as its
            // client credential. It then replaces the configured endpoint address with the one the
            // helper derives from that endpoint.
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
                // A null key gives an empty string, and a key of 7 gives "7".
                if (PropertyObject.RTCUSTOMTYPE_ID != null)
                {
                    return PropertyObject.RTCUSTOMTYPE_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// RTCUSTOMTYPE_ID 加密
        /// </summary>
        public string RTCUSTOMTYPE_ID_Encrypt
        {
            // This encrypted string is stored apart from RTCUSTOMTYPE_ID, and nothing here updates
            // one when the other changes.
            get { return PropertyObject.RTCUSTOMTYPE_ID_Encrypt; }
            set { PropertyObject.RTCUSTOMTYPE_ID_Encrypt = value; }
        }

        /// <summary>
        /// STAFF_ID
        /// </summary>
        public int? STAFF_ID
        {
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// STAFF_NAME
        /// </summary>
        public string STAFF_NAME
        {
            get { return PropertyObject.STAFF_NAME; }
            set { PropertyObject.STAFF_NAME = value; }
        }

        /// <summary>
        /// OPERATE_DATE
        /// </summary>
        public DateTime? OPERATE_DATE
        {
            get { return PropertyObject.OPERATE_DATE; }
            set { PropertyObject.OPERATE_DATE = value; }
        }

        /// <summary>
        /// RTCUSTOMTYPE_DESC
        /// </summary>
        public string RTCUSTOMTYPE_DESC
        {
            get { return PropertyObject.RTCUSTOMTYPE_DESC; }
            set { PropertyObject.RTCUSTOMTYPE_DESC = value; }
        }

        /// <summary>
        /// RTCUSTOMTYPE_ID
        /// </summary>
        public int? RTCUSTOMTYPE_ID
        {
            // KeyID and the three methods below read this key, although it is declared among the
            // descriptive fields.
            get { return PropertyObject.RTCUSTOMTYPE_ID; }
            set { PropertyObject.RTCUSTOMTYPE_ID = value; }
        }

        /// <summary>
        /// 类别内码
        /// </summary>
        public int? CUSTOMTYPE_ID
        {
            // CUSTOMTYPE_ID, COMMODITY_ID and SERVERPART_ID are plain nullable ints, and nothing
            // in this class checks that they refer to existing rows.
            get { return PropertyObject.CUSTOMTYPE_ID; }
            set { PropertyObject.CUSTOMTYPE_ID = value; }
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
        /// 服务区内码
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Exists is not an override. Reading .Value on a null RTCUSTOMTYPE_ID throws
            // InvalidOperationException before the base lookup runs.
            return base.Exists(RTCUSTOMTYPE_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads by key through the base keyed overload and returns its result; a null key
            // throws first.
            return base.Select(RTCUSTOMTYPE_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // The int argument selects the inherited keyed Delete, so this override never calls
            // itself.
            Delete(RTCUSTOMTYPE_ID.Value);
        }

        #endregion
    }
}
