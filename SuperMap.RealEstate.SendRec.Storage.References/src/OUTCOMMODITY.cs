/*
 * Maps one OUTCOMMODITY record onto a business object whose Exists, Select and Delete overloads
 * come from BusinessModelLogging, typed by the model class, ServiceClient and the OUTCOMMODITY
 * table schema. Properties in the property-mapping and interface regions all forward to the
 * inherited PropertyObject, so the model instance is the only storage. OUTCOMMODITY_ID is the key
 * behind KeyID, Exists, Select and Delete, and it must be set before the last three are called.
 */
using System;
using System.Linq;
using System.Data;
using System.ServiceModel;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    ///商品消耗
    /// </summary>
    public abstract class OUTCOMMODITY : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.OUTCOMMODITY, ServiceClient, TableSchema_OUTCOMMODITY>, IOUTCOMMODITY
    {
        #region "constructor"

        /// <summary>
        /// The constructors pass their arguments straight to the matching base constructor and add
        /// no setup.
        /// </summary>
        public OUTCOMMODITY()
            : base()
        {
        }

        public OUTCOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }

        public OUTCOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }

        public OUTCOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }

        public OUTCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public OUTCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region "Service Invoke Methods"

        /// <summary>
        /// Every call returns a new client. The certificate from NetworkDeployedHelper is attached
        /// first, then the endpoint address is replaced with one derived from the client's
        /// configured endpoint.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient serviceClient = new ServiceClient();

            serviceClient.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            serviceClient.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(serviceClient.Endpoint);

            return serviceClient;
        }

        #endregion

        #region "property mapping"

        /// <summary>
        /// STAFF_ID, STAFF_NAME, OPERATE_DATE and OUTCOMMODITY_DESC are outside the interface
        /// region but follow the same pass-through pattern. This class never sets OPERATE_DATE
        /// itself.
        /// </summary>
        public System.Int32? STAFF_ID
        {
            get
            {
                return PropertyObject.STAFF_ID;
            }
            set
            {
                PropertyObject.STAFF_ID = value;
            }
        }

        public System.String STAFF_NAME
        {
            get
            {
                return PropertyObject.STAFF_NAME;
            }
            set
            {
                PropertyObject.STAFF_NAME = value;
            }
        }

        public System.DateTime? OPERATE_DATE
        {
            get
            {
                return PropertyObject.OPERATE_DATE;
            }
            set
            {
                PropertyObject.OPERATE_DATE = value;
            }
        }

        public System.String OUTCOMMODITY_DESC
        {
            get
            {
                return PropertyObject.OUTCOMMODITY_DESC;
            }
            set
            {
                PropertyObject.OUTCOMMODITY_DESC = value;
            }
        }

        #endregion

        #region "interface implements"

        public override string KeyID
        {
            get
            {
                // If OUTCOMMODITY_ID is null the result is "", otherwise it is the decimal text of
                // the key, so a key of 88 gives "88".
                return PropertyObject.OUTCOMMODITY_ID == null ? string.Empty : PropertyObject.OUTCOMMODITY_ID.Value.ToString();
            }
        }

		public string OUTCOMMODITY_ID_Encrypt
		{
			get
			{
				return PropertyObject.OUTCOMMODITY_ID_Encrypt;
			}
			set
			{
				PropertyObject.OUTCOMMODITY_ID_Encrypt = value;
			}
		}

		/// <summary>
		/// Exists, Select and Delete call .Value on this key, so a null key makes them throw
		/// InvalidOperationException.
		/// </summary>
		public System.Int32? OUTCOMMODITY_ID
		{
			get
			{
				return PropertyObject.OUTCOMMODITY_ID;
			}
			set
			{
				PropertyObject.OUTCOMMODITY_ID = value;
			}
		}

		/// <summary>
		/// COMMODITY_ID is a nullable Int32, while COMMODITYTYPE_ID is a string. Matching the two
		/// kinds of ID needs an explicit conversion, and nothing here checks that either one refers
		/// to an existing record.
		/// </summary>
		public System.Int32? COMMODITY_ID
		{
			get
			{
				return PropertyObject.COMMODITY_ID;
			}
			set
			{
				PropertyObject.COMMODITY_ID = value;
			}
		}

		public System.String COMMODITY_BARCODE
		{
			get
			{
				return PropertyObject.COMMODITY_BARCODE;
			}
			set
			{
				PropertyObject.COMMODITY_BARCODE = value;
			}
		}

		public System.String COMMODITY_NAME
		{
			get
			{
				return PropertyObject.COMMODITY_NAME;
			}
			set
			{
				PropertyObject.COMMODITY_NAME = value;
			}
		}

		public System.String COMMODITYTYPE_ID
		{
			get
			{
				return PropertyObject.COMMODITYTYPE_ID;
			}
			set
			{
				PropertyObject.COMMODITYTYPE_ID = value;
			}
		}

		public System.String COMMODITY_CODE
		{
			get
			{
				return PropertyObject.COMMODITY_CODE;
			}
			set
			{
				PropertyObject.COMMODITY_CODE = value;
			}
		}

		public System.Int32? SERVERPART_ID
		{
			get
			{
				return PropertyObject.SERVERPART_ID;
			}
			set
			{
				PropertyObject.SERVERPART_ID = value;
			}
		}

        #endregion

        #region IOUTCOMMODITY 成员

        public bool Exists()
        {
            // This returns the base result for an existence check by the current key.
            return base.Exists(OUTCOMMODITY_ID.Value);
        }

        #endregion

        #region BusinessObject 虚成员

        public override bool Select()
        {
            // This passes the unwrapped key to the base Select and returns its outcome.
            return base.Select(OUTCOMMODITY_ID.Value);
        }

        public override void Delete()
        {
            // This resolves to the base overload taking the key, not to this parameterless
            // override.
            Delete(OUTCOMMODITY_ID.Value);
        }

        #endregion
    }
}
