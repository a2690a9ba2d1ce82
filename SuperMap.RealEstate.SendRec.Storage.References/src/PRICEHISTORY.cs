/*
 * Data model for a record of a change to an inbound unit price, keyed by PRICEHISTORY_ID and
 * linked to an applied commodity through APPLYCOMMODITY_ID. Each record holds the prices before
 * and after the change plus who made it and when, and every property reads or writes the base
 * PropertyObject. The certificate client override supplies the service connection. Exists, Select
 * and Delete act on PRICEHISTORY_ID and need it to be non-null.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 入库单价修改记录表
    /// </summary>
    public abstract class PRICEHISTORY : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.PRICEHISTORY, ServiceClient, TableSchema_PRICEHISTORY>, IPRICEHISTORY
    {
        #region Define construct method

        /// <summary>
        /// All overloads forward unchanged to BusinessModelLogging.
        /// </summary>
        public PRICEHISTORY()
            : base()
        {
        }

        public PRICEHISTORY(IBusinessModel outer)
            : base(outer)
        {
        }

        public PRICEHISTORY(Transaction transaction)
            : base(transaction)
        {
        }

        public PRICEHISTORY(DataRow dataRow)
            : base(dataRow)
        {
        }

        public PRICEHISTORY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public PRICEHISTORY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region ServerClient With Certficate

        /// <summary>
        /// Creates a client with a certificate and an endpoint from NetworkDeployedHelper on every
        /// call. The address is derived from the client's default endpoint.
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
            // A PRICEHISTORY_ID of 3 gives "3"; null gives an empty string.
            get
            {
                if (PropertyObject.PRICEHISTORY_ID != null)
                {
                    return PropertyObject.PRICEHISTORY_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 内码 加密
        /// </summary>
        public string PRICEHISTORY_ID_Encrypt
        {
            get { return PropertyObject.PRICEHISTORY_ID_Encrypt; }
            set { PropertyObject.PRICEHISTORY_ID_Encrypt = value; }
        }

        /// <summary>
        /// 内码
        /// </summary>
        public int? PRICEHISTORY_ID
        {
            get { return PropertyObject.PRICEHISTORY_ID; }
            set { PropertyObject.PRICEHISTORY_ID = value; }
        }

        /// <summary>
        /// 业务商品内码
        /// </summary>
        public int? APPLYCOMMODITY_ID
        {
            // A plain int? with no check here that the referenced APPLYCOMMODITY row exists.
            get { return PropertyObject.APPLYCOMMODITY_ID; }
            set { PropertyObject.APPLYCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 入库原金额
        /// </summary>
        public double? PURCHASE_PRICE
        {
            // The old and new price pairs are independent double? values. Nothing here works out a
            // difference or copies the old values from the linked row.
            get { return PropertyObject.PURCHASE_PRICE; }
            set { PropertyObject.PURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 入库原含税金额
        /// </summary>
        public double? PURCHASE_TAXPRICE
        {
            get { return PropertyObject.PURCHASE_TAXPRICE; }
            set { PropertyObject.PURCHASE_TAXPRICE = value; }
        }

        /// <summary>
        /// 现金额
        /// </summary>
        public double? NEWPURCHASE_PRICE
        {
            // Set this together with NEWPURCHASE_TAXPRICE; the class does not enforce that both
            // are present.
            get { return PropertyObject.NEWPURCHASE_PRICE; }
            set { PropertyObject.NEWPURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 现含税金额
        /// </summary>
        public double? NEWPURCHASE_TAXPRICE
        {
            get { return PropertyObject.NEWPURCHASE_TAXPRICE; }
            set { PropertyObject.NEWPURCHASE_TAXPRICE = value; }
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
        /// 操作人内码
        /// </summary>
        public int? STAFF_ID
        {
            // The staff key and STAFF_NAME are stored separately and are not kept in step here.
            get { return PropertyObject.STAFF_ID; }
            set { PropertyObject.STAFF_ID = value; }
        }

        /// <summary>
        /// 操作人名
        /// </summary>
        public string STAFF_NAME
        {
            get { return PropertyObject.STAFF_NAME; }
            set { PropertyObject.STAFF_NAME = value; }
        }

        #endregion

        #region Exists/_Select/_Delete method

        /// <summary>
        /// 按主键判断数据是否存在
        /// </summary>
        public bool Exists()
        {
            // Throws InvalidOperationException if PRICEHISTORY_ID is null, because .Value is read
            // before the base call.
            return base.Exists(PRICEHISTORY_ID.Value);
        }

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public override bool Select()
        {
            // Loads by the current key and returns the base result unchanged.
            return base.Select(PRICEHISTORY_ID.Value);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            // Deletes by the current key through the base overload; a null key throws first.
            Delete(PRICEHISTORY_ID.Value);
        }

        #endregion
    }
}
