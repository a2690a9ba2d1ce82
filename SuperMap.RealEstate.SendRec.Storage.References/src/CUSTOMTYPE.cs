/*
 * Maps one CUSTOMTYPE record onto a business object whose Exists, Select and Delete overloads come
 * from BusinessModelLogging, specialised with the model type, ServiceClient and the CUSTOMTYPE
 * table schema. Every property, in both the property-mapping and the interface regions, forwards
 * to the inherited PropertyObject, so reads and writes land on that single model instance.
 * CUSTOMTYPE_ID is the key behind KeyID, Exists, Select and Delete, and it must hold a value
 * before the last three run.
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
    ///客户类型
    /// </summary>
    public abstract class CUSTOMTYPE : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.CUSTOMTYPE, ServiceClient, TableSchema_CUSTOMTYPE>, ICUSTOMTYPE
    {
        #region "constructor"

        /// <summary>
        /// Each constructor only forwards its arguments to the matching base constructor. Nothing
        /// is initialised here.
        /// </summary>
        public CUSTOMTYPE()
            : base()
        {
        }

        public CUSTOMTYPE(IBusinessModel outer)
            : base(outer)
        {
        }

        public CUSTOMTYPE(Transaction transaction)
            : base(transaction)
        {
        }

        public CUSTOMTYPE(DataRow dataRow)
            : base(dataRow)
        {
        }

        public CUSTOMTYPE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public CUSTOMTYPE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region "Service Invoke Methods"

        /// <summary>
        /// A new client is created on every call, and the client certificate is set before the
        /// endpoint address. The address comes from NetworkDeployedHelper, which is given the
        /// endpoint taken from the client's configuration.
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
        /// STAFF_ID, STAFF_NAME, OPERATE_DATE and CUSTOMTYPE_DESC sit outside the interface region
        /// but forward to PropertyObject in the same way. Nothing in this class fills them, so
        /// OPERATE_DATE stays null until something sets it.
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

        public System.String CUSTOMTYPE_DESC
        {
            get
            {
                return PropertyObject.CUSTOMTYPE_DESC;
            }
            set
            {
                PropertyObject.CUSTOMTYPE_DESC = value;
            }
        }

        #endregion

        #region "interface implements"

        public override string KeyID
        {
            get
            {
                // A null key gives "", and a key of 12 gives "12". This lets callers read KeyID on
                // an unsaved object without a null check.
                return PropertyObject.CUSTOMTYPE_ID == null ? string.Empty : PropertyObject.CUSTOMTYPE_ID.Value.ToString();
            }
        }

		public string CUSTOMTYPE_ID_Encrypt
		{
			get
			{
				return PropertyObject.CUSTOMTYPE_ID_Encrypt;
			}
			set
			{
				PropertyObject.CUSTOMTYPE_ID_Encrypt = value;
			}
		}

		/// <summary>
		/// This key must be non-null before Exists, Select or Delete is called; otherwise
		/// Nullable.Value throws InvalidOperationException.
		/// </summary>
		public System.Int32? CUSTOMTYPE_ID
		{
			get
			{
				return PropertyObject.CUSTOMTYPE_ID;
			}
			set
			{
				PropertyObject.CUSTOMTYPE_ID = value;
			}
		}

		/// <summary>
		/// PROVINCE_CODE is a nullable Int32 here, while INSALES_STATISTIC types a property of the
		/// same name as a string. Copying between the two needs an explicit conversion, and a
		/// non-numeric string has no Int32 form.
		/// </summary>
		public System.Int32? PROVINCE_CODE
		{
			get
			{
				return PropertyObject.PROVINCE_CODE;
			}
			set
			{
				PropertyObject.PROVINCE_CODE = value;
			}
		}

		public System.String TYPE_NAME
		{
			get
			{
				return PropertyObject.TYPE_NAME;
			}
			set
			{
				PropertyObject.TYPE_NAME = value;
			}
		}

		/// <summary>
		/// TYPE_STATE is the only Int16? property in this class. A constant such as 1 converts
		/// implicitly, but an int variable needs a cast such as (short)state, which truncates
		/// values outside -32768 to 32767 unless checked.
		/// </summary>
		public System.Int16? TYPE_STATE
		{
			get
			{
				return PropertyObject.TYPE_STATE;
			}
			set
			{
				PropertyObject.TYPE_STATE = value;
			}
		}

		public System.String TYPE_DESC
		{
			get
			{
				return PropertyObject.TYPE_DESC;
			}
			set
			{
				PropertyObject.TYPE_DESC = value;
			}
		}

		public System.DateTime? ADDTIME
		{
			get
			{
				return PropertyObject.ADDTIME;
			}
			set
			{
				PropertyObject.ADDTIME = value;
			}
		}

		public System.Int32? TYPE_PID
		{
			get
			{
				return PropertyObject.TYPE_PID;
			}
			set
			{
				PropertyObject.TYPE_PID = value;
			}
		}

		public System.Int32? TYPE_INDEX
		{
			get
			{
				return PropertyObject.TYPE_INDEX;
			}
			set
			{
				PropertyObject.TYPE_INDEX = value;
			}
		}

		public System.Int32? USER_ID
		{
			get
			{
				return PropertyObject.USER_ID;
			}
			set
			{
				PropertyObject.USER_ID = value;
			}
		}

		public System.Int32? CONTROL_STATE
		{
			get
			{
				return PropertyObject.CONTROL_STATE;
			}
			set
			{
				PropertyObject.CONTROL_STATE = value;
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

        /// <summary>
        /// CUSTOMTYPE_TYPE sits next to TYPE_STATE and CONTROL_STATE as its own nullable Int32.
        /// None of these setters restricts the range of accepted values.
        /// </summary>
        public System.Int32? CUSTOMTYPE_TYPE
        {
            get
            {
                return PropertyObject.CUSTOMTYPE_TYPE;
            }
            set
            {
                PropertyObject.CUSTOMTYPE_TYPE = value;
            }
        }

        #endregion

        #region ICUSTOMTYPE 成员

        public bool Exists()
        {
            // The return value comes from the base lookup by the current key.
            return base.Exists(CUSTOMTYPE_ID.Value);
        }

        #endregion

        #region BusinessObject 虚成员

        public override bool Select()
        {
            // This passes the unwrapped key to the base Select and returns its result unchanged.
            return base.Select(CUSTOMTYPE_ID.Value);
        }

        public override void Delete()
        {
            // This binds to the Delete overload that takes the key, not to this override, so it
            // does not call itself.
            Delete(CUSTOMTYPE_ID.Value);
        }

        #endregion
    }
}
