/*
 * Represents one SENDRECPROINST record as a business object. Each property forwards reads and
 * writes to the model instance in PropertyObject, with no conversion or checks in between. It
 * extends BusinessModelLogging, typed with the model, ServiceClient and
 * TableSchema_SENDRECPROINST. It adds a string KeyID, Exists, Select and Delete wrappers that pass
 * SENDRECPROINST_ID to integer-key overloads, and a factory for a certificate-bearing service
 * client. SENDRECPROINST_ID has to hold a value before the key-based methods are called, and
 * because the class is abstract, instances come from subclasses.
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
    /// 收发类单据统一基类。(SENDRECPROINST)的业务对象（BLL）。
    /// </summary>
    public abstract class SENDRECPROINST : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.SENDRECPROINST, ServiceClient, TableSchema_SENDRECPROINST>, ISENDRECPROINST
    {
        #region Constructor
        /// <summary>
        /// 初始化 SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST 类的新实例。
        /// </summary>
        public SENDRECPROINST() : base() { }
        /// <summary>
        /// 初始化 SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST 类的新实例。
        /// </summary>
        /// <param name="outer">实例的外部业务对象。</param>
        public SENDRECPROINST(IBusinessModel outer) : base(outer) { }
        /// <summary>
        /// 使用指定的事务初始化 SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST 类的新实例。
        /// </summary>
        /// <param name="transaction">业务模块的事务。</param>
        public SENDRECPROINST(Transaction transaction) : base(transaction) { }
        /// <summary>
        /// 使用指定的 DataRowView 初始化 SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        public SENDRECPROINST(DataRow dataRow) : base(dataRow) { }
        /// <summary>
        /// 使用指定的 DataRowView 和外部业务对象初始化 SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        /// <param name="outer">实例的外部业务对象。</param>
        public SENDRECPROINST(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        /// <summary>
        /// 使用指定的 DataRow 和事务初始化 SuperMap.RealEstate.SendRec.Storage.References.SENDRECPROINST 类的新实例。
        /// </summary>
        /// <param name="dataRow">实例的初始数据源。</param>
        /// <param name="transaction">业务模块的事务。</param>
        public SENDRECPROINST(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        #region Create ServerClient
        /// <summary>
        /// 获取业务逻辑远程调用服务客户端
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            // A new client per call, so the settings below never leak into another caller's
            // client.
            ServiceClient client = new ServiceClient();
            // Attached on the unopened client because WCF lets credentials change only before the
            // channel opens.
            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // The helper computes the address from the endpoint just built; assigning it changes
            // the address only, not binding or contract.
            client.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
            return client;
        }
        #endregion

        #region Table Properties
        /// <summary>
        /// 操作数量
        /// </summary>
        public double? OPERATE_TOTALCOUNT
        {
            // OPERATE_TOTALCOUNT and TOTAL_COUNT are separate doubles; neither is derived from the
            // other, and no sign or range check is applied.
            get{return this.PropertyObject.OPERATE_TOTALCOUNT;}
            set{this.PropertyObject.OPERATE_TOTALCOUNT=value;}
        }

        /// <summary>
        /// 数量
        /// </summary>
        public double? TOTAL_COUNT
        {
            get{return this.PropertyObject.TOTAL_COUNT;}
            set{this.PropertyObject.TOTAL_COUNT=value;}
        }

        /// <summary>
        /// 采购含税金额
        /// </summary>
        public double? TOTAL_TAXPRICE
        {
            // The totals are not summed from any detail records by this class; they hold whatever
            // was last assigned, and null is distinct from 0.
            get{return this.PropertyObject.TOTAL_TAXPRICE;}
            set{this.PropertyObject.TOTAL_TAXPRICE=value;}
        }

        /// <summary>
        /// 采购金额
        /// </summary>
        public double? TOTAL_PRICE
        {
            get{return this.PropertyObject.TOTAL_PRICE;}
            set{this.PropertyObject.TOTAL_PRICE=value;}
        }

        /// <summary>
        /// 表实例的关键字段值。
        /// </summary>
        public override string KeyID
        {
            get
            {
                // An id of 315 yields "315"; an unassigned id yields string.Empty rather than
                // null.
                if (this.PropertyObject.SENDRECPROINST_ID.HasValue)
                    return this.PropertyObject.SENDRECPROINST_ID.Value.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// 关键字段值
        /// </summary>
        public string SENDRECPROINST_ID_Encrypt
        {
            // These accessors never derive the encrypted key from SENDRECPROINST_ID or the
            // reverse.
            get{return this.PropertyObject.SENDRECPROINST_ID_Encrypt;}
            set{this.PropertyObject.SENDRECPROINST_ID_Encrypt=value;}
        }

        /// <summary>
        /// 收发类单据统一基类标识
        /// </summary>
        public int? SENDRECPROINST_ID
        {
            // The key read by KeyID; Exists, Select and Delete read its Value and need it
            // non-null.
            get{return this.PropertyObject.SENDRECPROINST_ID;}
            set{this.PropertyObject.SENDRECPROINST_ID=value;}
        }

        /// <summary>
        /// 单据编码（出库单、入库单、验货单、采购订单）
        /// </summary>
        public string SENDRECPROINST_CODE
        {
            // Stored as given; uniqueness of the code is not checked here.
            get{return this.PropertyObject.SENDRECPROINST_CODE;}
            set{this.PropertyObject.SENDRECPROINST_CODE=value;}
        }

        public string SENDRECPROINST_NAME
        {
            get{return this.PropertyObject.SENDRECPROINST_NAME;}
            set{this.PropertyObject.SENDRECPROINST_NAME=value;}
        }

        /// <summary>
        /// 标识出库单、入库单、验货单、采购订单等类型
        /// </summary>
        public short? SENDRECPROINST_TYPE
        {
            // A raw short, so any value from -32768 to 32767 is accepted without matching it
            // against known types.
            get{return this.PropertyObject.SENDRECPROINST_TYPE;}
            set{this.PropertyObject.SENDRECPROINST_TYPE=value;}
        }

        /// <summary>
        /// 作业区标识
        /// </summary>
        public int? SERVERPART_ID
        {
            // Ids here are nullable ints; null means none assigned, and no existence check is
            // made.
            get{return this.PropertyObject.SERVERPART_ID;}
            set{this.PropertyObject.SERVERPART_ID=value;}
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
        /// 目标作业区标识
        /// </summary>
        public int? TARGETSERVERPART_ID
        {
            get{return this.PropertyObject.TARGETSERVERPART_ID;}
            // Target ids are independent of SERVERPART_ID and SERVERPARTSHOP_ID; nothing here
            // stops a target from equalling the source.
            set{this.PropertyObject.TARGETSERVERPART_ID=value;}
        }

        /// <summary>
        /// 目标管辖区标识
        /// </summary>
        public int? TARGETSHOP_ID
        {
            get{return this.PropertyObject.TARGETSHOP_ID;}
            set{this.PropertyObject.TARGETSHOP_ID=value;}
        }

        /// <summary>
        /// 供应商标识
        /// </summary>
        public int? SUPPLIER_ID
        {
            get{return this.PropertyObject.SUPPLIER_ID;}
            set{this.PropertyObject.SUPPLIER_ID=value;}
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SUPPLIER_NAME
        {
            get{return this.PropertyObject.SUPPLIER_NAME;}
            // The name is not looked up from SUPPLIER_ID; the two are set separately and can
            // disagree.
            set{this.PropertyObject.SUPPLIER_NAME=value;}
        }

        /// <summary>
        /// 经办人标识
        /// </summary>
        public int? PASSPORT_ID
        {
            get{return this.PropertyObject.PASSPORT_ID;}
            set{this.PropertyObject.PASSPORT_ID=value;}
        }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string PASSPORT_NAME
        {
            get{return this.PropertyObject.PASSPORT_NAME;}
            // Likewise stored apart from PASSPORT_ID, with no lookup.
            set{this.PropertyObject.PASSPORT_NAME=value;}
        }

        /// <summary>
        /// 单据的日期
        /// </summary>
        public DateTime? SENDRECPROINST_DATE
        {
            get{return this.PropertyObject.SENDRECPROINST_DATE;}
            set{this.PropertyObject.SENDRECPROINST_DATE=value;}
        }

        /// <summary>
        /// 子系统完成单据的时候的时间
        /// </summary>
        public DateTime? SENDRECPROINST_FINISHDATE
        {
            get{return this.PropertyObject.SENDRECPROINST_FINISHDATE;}
            // No check keeps the finish date at or after SENDRECPROINST_DATE, and DateTime.Kind is
            // not converted.
            set{this.PropertyObject.SENDRECPROINST_FINISHDATE=value;}
        }

        /// <summary>
        /// 枚举 EnumSendRecProinstStatus，暂存，新增；申请；审批通过；。。。驳回；入库；枚举后面有备注了。
        /// </summary>
        public short? SENDRECPROINST_STATE
        {
            // Stored as a raw short with no conversion to an enum; values with no matching state
            // are accepted.
            get{return this.PropertyObject.SENDRECPROINST_STATE;}
            set{this.PropertyObject.SENDRECPROINST_STATE=value;}
        }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string SENDRECPROINST_DESC
        {
            // Free-text note; null or empty is accepted as given.
            get{return this.PropertyObject.SENDRECPROINST_DESC;}
            set{this.PropertyObject.SENDRECPROINST_DESC=value;}
        }

        #endregion
        
        #region Method
        
        /// <summary>
        /// 检测指定标识的收发类单据统一基类。(SENDRECPROINST)是否已经存在。
        /// </summary>
        /// <returns>如果具备指定标识的收发类单据统一基类。(SENDRECPROINST)已经存在则为 True，否则为 False。</returns>
        public bool Exists()
        {
            // Reading .Value throws InvalidOperationException when SENDRECPROINST_ID is null; with
            // id 315 the call becomes Exists(315).
            return this.Exists(SENDRECPROINST_ID.Value);
        }

        /// <summary>
        /// 从数据库中加载属性值
        /// </summary>
        public override bool Select()
        {
            // Same precondition as Exists; the bool from the integer-key overload is returned
            // unchanged.
            return this.Select(SENDRECPROINST_ID.Value);
        }
        
        /// <summary>
        /// 删除记录
        /// </summary>
        public override void Delete()
        {
            // Only the id selects the record; the instance's other fields do not influence the
            // delete.
            this.Delete( SENDRECPROINST_ID.Value);
        }
        #endregion
    }
}
