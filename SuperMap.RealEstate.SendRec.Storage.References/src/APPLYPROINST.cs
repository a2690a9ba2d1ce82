/*
 * Maps one application record to a business model. Every property reads and writes through
 * PropertyObject, the inherited Model.APPLYPROINST instance, so the class declares no fields of
 * its own. Its BusinessModelLogging base is parameterised with ServiceClient and
 * TableSchema_APPLYPROINST, and CreateServerClientWithCertficate supplies a ServiceClient that
 * carries a client certificate. Exists, Select and Delete all key on APPLYPROINST_ID, so that ID
 * must be set or loaded before any of them is called.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 申请
    /// </summary>
    public abstract class APPLYPROINST : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.APPLYPROINST, ServiceClient, TableSchema_APPLYPROINST>, IAPPLYPROINST
    {
        #region Define construct method

        /// <summary>
        /// All constructors only forward to the base. The DataRow forms let a query row become a
        /// model, the outer forms tie the model to a host model, and the Transaction forms join an
        /// existing transaction.
        /// </summary>
        public APPLYPROINST()
            : base()
        {
        }

        public APPLYPROINST(IBusinessModel outer)
            : base(outer)
        {
        }

        public APPLYPROINST(Transaction transaction)
            : base(transaction)
        {
        }

        public APPLYPROINST(DataRow dataRow)
            : base(dataRow)
        {
        }

        public APPLYPROINST(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public APPLYPROINST(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Every call returns a new ServiceClient, so nothing here shares or caches a proxy between
        /// calls.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient mrs = new ServiceClient();
            // The certificate comes from NetworkDeployedHelper and is set on the unopened client.
            // A WCF client's credentials must be in place before its channel opens.
            mrs.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            // The configured address is replaced with one that NetworkDeployedHelper derives from
            // the client's own default endpoint, so that endpoint must exist in configuration
            // first.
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
            // Gives the ID as decimal text, so 17 becomes "17". A null ID gives an empty string,
            // so KeyID is never null.
            get
            {
                if (PropertyObject.APPLYPROINST_ID != null)
                {
                    return PropertyObject.APPLYPROINST_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string APPLYPROINST_ID_Encrypt
        {
            // This value is held apart from APPLYPROINST_ID. Setting either one leaves the other
            // as it was.
            get { return PropertyObject.APPLYPROINST_ID_Encrypt; }
            set { PropertyObject.APPLYPROINST_ID_Encrypt = value; }
        }

        /// <summary>
        /// 部门内码
        /// </summary>
        public int? DEPARTMENT_ID
        {
            // DEPARTMENT_ID and DEPARTMENT_NAME are separate fields. Changing one does not refresh
            // the other, so callers must set both together.
            get { return PropertyObject.DEPARTMENT_ID; }
            set { PropertyObject.DEPARTMENT_ID = value; }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DEPARTMENT_NAME
        {
            get { return PropertyObject.DEPARTMENT_NAME; }
            set { PropertyObject.DEPARTMENT_NAME = value; }
        }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string APPLYPROINST_DESC
        {
            get { return PropertyObject.APPLYPROINST_DESC; }
            set { PropertyObject.APPLYPROINST_DESC = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? APPLYPROINST_ID
        {
            // This is the key read by KeyID, Exists, Select and Delete. When it is null, KeyID is
            // empty and the other three throw.
            get { return PropertyObject.APPLYPROINST_ID; }
            set { PropertyObject.APPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 申请编号
        /// </summary>
        public string APPLYPROINST_CODE
        {
            get { return PropertyObject.APPLYPROINST_CODE; }
            set { PropertyObject.APPLYPROINST_CODE = value; }
        }

        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? APPLYPROINST_DATE
        {
            get { return PropertyObject.APPLYPROINST_DATE; }
            set { PropertyObject.APPLYPROINST_DATE = value; }
        }

        /// <summary>
        /// 申请人
        /// </summary>
        public string PASSPORT_NAME
        {
            get { return PropertyObject.PASSPORT_NAME; }
            set { PropertyObject.PASSPORT_NAME = value; }
        }

        /// <summary>
        /// 业务名称
        /// </summary>
        public string APPLYPROINST_NAME
        {
            get { return PropertyObject.APPLYPROINST_NAME; }
            set { PropertyObject.APPLYPROINST_NAME = value; }
        }

        /// <summary>
        /// 申请商品
        /// </summary>
        public string APPLYCOMMODITY_NAME
        {
            get { return PropertyObject.APPLYCOMMODITY_NAME; }
            set { PropertyObject.APPLYCOMMODITY_NAME = value; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public short? APPLYPROINST_TYPE
        {
            get { return PropertyObject.APPLYPROINST_TYPE; }
            set { PropertyObject.APPLYPROINST_TYPE = value; }
        }

        /// <summary>
        /// 业务状态  10为补入数据，补入正式数据为9090
        /// </summary>
        public short? APPLYPROINST_STATE
        {
            // The state is stored as given. No state value is checked or translated here.
            get { return PropertyObject.APPLYPROINST_STATE; }
            set { PropertyObject.APPLYPROINST_STATE = value; }
        }

        /// <summary>
        /// 办理标记
        /// </summary>
        public short? APPLYPROISNT_FLAG
        {
            get { return PropertyObject.APPLYPROISNT_FLAG; }
            set { PropertyObject.APPLYPROISNT_FLAG = value; }
        }

        /// <summary>
        /// 办理结束时间
        /// </summary>
        public DateTime? FINISHDATE
        {
            // No rule here ties FINISHDATE to APPLYPROINST_DATE. Either may be null, and they may
            // be set in any order.
            get { return PropertyObject.FINISHDATE; }
            set { PropertyObject.FINISHDATE = value; }
        }

        /// <summary>
        /// 部门表示
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 申请人内码
        /// </summary>
        public int? PASSPORT_ID
        {
            get { return PropertyObject.PASSPORT_ID; }
            set { PropertyObject.PASSPORT_ID = value; }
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
        /// 省份编码
        /// </summary>
        public int? PROVINCE_CODE
        {
            get { return PropertyObject.PROVINCE_CODE; }
            set { PropertyObject.PROVINCE_CODE = value; }
        }

        /// <summary>
        /// 商户内码
        /// </summary>
        public int? MERCHANTS_ID
        {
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

        /// <summary>
        /// 调入商户内码
        /// </summary>
        public int? TARGETMERCHANTS_ID
        {
            // The TARGET merchant and department pairs sit beside the MERCHANTS and DEPARTMENT
            // pairs. The source and target values are not compared or kept in step here.
            get { return PropertyObject.TARGETMERCHANTS_ID; }
            set { PropertyObject.TARGETMERCHANTS_ID = value; }
        }

        /// <summary>
        /// 调入商户名称
        /// </summary>
        public string TARGETMERCHANTS_NAME
        {
            get { return PropertyObject.TARGETMERCHANTS_NAME; }
            set { PropertyObject.TARGETMERCHANTS_NAME = value; }
        }

        /// <summary>
        /// 调入部门内码
        /// </summary>
        public int? TARGETDEPARTMENT_ID
        {
            get { return PropertyObject.TARGETDEPARTMENT_ID; }
            set { PropertyObject.TARGETDEPARTMENT_ID = value; }
        }

        /// <summary>
        /// 调入部门名称
        /// </summary>
        public string TARGETDEPARTMENT_NAME
        {
            get { return PropertyObject.TARGETDEPARTMENT_NAME; }
            set { PropertyObject.TARGETDEPARTMENT_NAME = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // APPLYPROINST_ID.Value throws InvalidOperationException when the ID is null, before
            // the inherited Exists is reached.
            return base.Exists(APPLYPROINST_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Reads the row whose key is the current APPLYPROINST_ID through the inherited
            // Select(id). A null ID throws InvalidOperationException instead of returning false.
            return base.Select(APPLYPROINST_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Calls the inherited Delete overload that takes the ID. A null ID throws before that
            // call, so no delete is attempted.
            Delete(APPLYPROINST_ID.Value);
        }

        #endregion
    }
}
