/*
 * Maps one CHECKRAWMATERIAL record onto a business object whose Exists, Select and Delete
 * overloads come from BusinessModelLogging, which is typed by the model class, ServiceClient and
 * the table schema. Every public property reads or writes straight through to the inherited
 * PropertyObject, so this class keeps no copy of any value. CHECKRAWMATERIAL_ID is the key that
 * KeyID, Exists, Select and Delete are all built on, and the last three need it set before they
 * are called.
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
    ///原材料盘点表
    /// </summary>
    public abstract class CHECKRAWMATERIAL : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.CHECKRAWMATERIAL, ServiceClient, TableSchema_CHECKRAWMATERIAL>, ICHECKRAWMATERIAL
    {
        #region "constructor"

        /// <summary>
        /// The constructors only choose which base constructor runs: none, an outer business model,
        /// a Transaction, a DataRow, or a DataRow with either of the other two. This class adds no
        /// setup of its own.
        /// </summary>
        public CHECKRAWMATERIAL()
            : base()
        {
        }

        public CHECKRAWMATERIAL(IBusinessModel outer)
            : base(outer)
        {
        }

        public CHECKRAWMATERIAL(Transaction transaction)
            : base(transaction)
        {
        }

        public CHECKRAWMATERIAL(DataRow dataRow)
            : base(dataRow)
        {
        }

        public CHECKRAWMATERIAL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public CHECKRAWMATERIAL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region "Service Invoke Methods"

        /// <summary>
        /// Each call builds a new ServiceClient and attaches the certificate from
        /// NetworkDeployedHelper. The endpoint address is then replaced by one the helper derives
        /// from the client's configured endpoint, so the endpoint has to be read before it is
        /// overwritten.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient serviceClient = new ServiceClient();

            serviceClient.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            serviceClient.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(serviceClient.Endpoint);

            return serviceClient;
        }

        #endregion

        #region "interface implements"

        public override string KeyID
        {
            get
            {
                // A null key yields an empty string rather than throwing, and a key of 1057 yields
                // "1057".
                return PropertyObject.CHECKRAWMATERIAL_ID == null ? string.Empty : PropertyObject.CHECKRAWMATERIAL_ID.Value.ToString();
            }
        }

		public string CHECKRAWMATERIAL_ID_Encrypt
		{
			get
			{
				return PropertyObject.CHECKRAWMATERIAL_ID_Encrypt;
			}
			set
			{
				PropertyObject.CHECKRAWMATERIAL_ID_Encrypt = value;
			}
		}

		/// <summary>
		/// This is the key that Exists, Select and Delete pass on. While it is null those three
		/// throw InvalidOperationException from Nullable.Value, but KeyID still works.
		/// </summary>
		public System.Int32? CHECKRAWMATERIAL_ID
		{
			get
			{
				return PropertyObject.CHECKRAWMATERIAL_ID;
			}
			set
			{
				PropertyObject.CHECKRAWMATERIAL_ID = value;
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

		public System.String SERVERPART_NAME
		{
			get
			{
				return PropertyObject.SERVERPART_NAME;
			}
			set
			{
				PropertyObject.SERVERPART_NAME = value;
			}
		}

		public System.Int32? SERVERPARTSHOP_ID
		{
			get
			{
				return PropertyObject.SERVERPARTSHOP_ID;
			}
			set
			{
				PropertyObject.SERVERPARTSHOP_ID = value;
			}
		}

		public System.String SHOPNAME
		{
			get
			{
				return PropertyObject.SHOPNAME;
			}
			set
			{
				PropertyObject.SHOPNAME = value;
			}
		}

		public System.Int32? CHECK_TYPE
		{
			get
			{
				return PropertyObject.CHECK_TYPE;
			}
			set
			{
				PropertyObject.CHECK_TYPE = value;
			}
		}

		public System.DateTime? CHECKDATE
		{
			get
			{
				return PropertyObject.CHECKDATE;
			}
			set
			{
				PropertyObject.CHECKDATE = value;
			}
		}

		/// <summary>
		/// Neither setter compares PRECHECKDATE with CHECKDATE, so any ordering between the two
		/// dates is up to the caller.
		/// </summary>
		public System.DateTime? PRECHECKDATE
		{
			get
			{
				return PropertyObject.PRECHECKDATE;
			}
			set
			{
				PropertyObject.PRECHECKDATE = value;
			}
		}

		public System.String CHECKPERSON
		{
			get
			{
				return PropertyObject.CHECKPERSON;
			}
			set
			{
				PropertyObject.CHECKPERSON = value;
			}
		}

		public System.Int32? CHECK_STATE
		{
			get
			{
				return PropertyObject.CHECK_STATE;
			}
			set
			{
				PropertyObject.CHECK_STATE = value;
			}
		}

		public System.Int32? PASSPORT_ID
		{
			get
			{
				return PropertyObject.PASSPORT_ID;
			}
			set
			{
				PropertyObject.PASSPORT_ID = value;
			}
		}

		public System.String CHECKRAWMATERIAL_DESC
		{
			get
			{
				return PropertyObject.CHECKRAWMATERIAL_DESC;
			}
			set
			{
				PropertyObject.CHECKRAWMATERIAL_DESC = value;
			}
		}

        #endregion

        #region ICHECKRAWMATERIAL 成员

        public bool Exists()
        {
            // The result is whatever the base lookup returns for the current key value.
            return base.Exists(CHECKRAWMATERIAL_ID.Value);
        }

        #endregion

        #region BusinessObject 虚成员

        public override bool Select()
        {
            return base.Select(CHECKRAWMATERIAL_ID.Value);
        }

        public override void Delete()
        {
            // This unqualified call binds to the overload that takes the key value, not to this
            // parameterless override, so it does not recurse.
            Delete(CHECKRAWMATERIAL_ID.Value);
        }

        #endregion
    }
}
