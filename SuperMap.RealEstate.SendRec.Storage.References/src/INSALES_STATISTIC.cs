/*
 * Maps one INSALES_STATISTIC record onto a business object typed by the model class, ServiceClient
 * and the INSALES_STATISTIC table schema, with its Exists, Select and Delete overloads coming from
 * BusinessModelLogging. Every property is a pass-through to the inherited PropertyObject, and most
 * of the figures are nullable doubles. No property here computes one value from another: count,
 * unit price and total are stored exactly as the caller sets them. INSALES_STATISTIC_ID is the key
 * that KeyID, Exists, Select and Delete all depend on.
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
    ///进销存报表控制表
    /// </summary>
    public abstract class INSALES_STATISTIC : BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.INSALES_STATISTIC, ServiceClient, TableSchema_INSALES_STATISTIC>, IINSALES_STATISTIC
    {
        #region "constructor"

        /// <summary>
        /// The six constructors mirror the base constructors one to one and add no state.
        /// </summary>
        public INSALES_STATISTIC()
            : base()
        {
        }

        public INSALES_STATISTIC(IBusinessModel outer)
            : base(outer)
        {
        }

        public INSALES_STATISTIC(Transaction transaction)
            : base(transaction)
        {
        }

        public INSALES_STATISTIC(DataRow dataRow)
            : base(dataRow)
        {
        }

        public INSALES_STATISTIC(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public INSALES_STATISTIC(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region "Service Invoke Methods"

        /// <summary>
        /// A new ServiceClient is made per call. The certificate from NetworkDeployedHelper is
        /// attached first, and then the endpoint address is swapped for the one the helper derives
        /// from the client's existing endpoint.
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
                // An unset key returns an empty string, and a key of 305 returns "305".
                return PropertyObject.INSALES_STATISTIC_ID == null ? string.Empty : PropertyObject.INSALES_STATISTIC_ID.Value.ToString();
            }
        }

		public string INSALES_STATISTIC_ID_Encrypt
		{
			get
			{
				return PropertyObject.INSALES_STATISTIC_ID_Encrypt;
			}
			set
			{
				PropertyObject.INSALES_STATISTIC_ID_Encrypt = value;
			}
		}

		/// <summary>
		/// Exists, Select and Delete unwrap this key with .Value, so it must be set first or they
		/// throw InvalidOperationException.
		/// </summary>
		public System.Int32? INSALES_STATISTIC_ID
		{
			get
			{
				return PropertyObject.INSALES_STATISTIC_ID;
			}
			set
			{
				PropertyObject.INSALES_STATISTIC_ID = value;
			}
		}

		/// <summary>
		/// This holds a value under the same name as the CHECKRAWMATERIAL key. Nothing in this
		/// class loads or checks a matching CHECKRAWMATERIAL record.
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

		/// <summary>
		/// PROVINCE_CODE is a string here but a nullable Int32 in CUSTOMTYPE, so values moved
		/// between the two need converting.
		/// </summary>
		public System.String PROVINCE_CODE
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

		public System.Int32? RAWMATERIAL_ID
		{
			get
			{
				return PropertyObject.RAWMATERIAL_ID;
			}
			set
			{
				PropertyObject.RAWMATERIAL_ID = value;
			}
		}

		/// <summary>
		/// RAWMATERIAL_TYPEID is held as a string, unlike the Int32? RAWMATERIAL_ID, so comparisons
		/// with numeric IDs need a conversion.
		/// </summary>
		public System.String RAWMATERIAL_TYPEID
		{
			get
			{
				return PropertyObject.RAWMATERIAL_TYPEID;
			}
			set
			{
				PropertyObject.RAWMATERIAL_TYPEID = value;
			}
		}

		public System.String RAWMATERIAL_TYPENAME
		{
			get
			{
				return PropertyObject.RAWMATERIAL_TYPENAME;
			}
			set
			{
				PropertyObject.RAWMATERIAL_TYPENAME = value;
			}
		}

		public System.String RAWMATERIAL_CODE
		{
			get
			{
				return PropertyObject.RAWMATERIAL_CODE;
			}
			set
			{
				PropertyObject.RAWMATERIAL_CODE = value;
			}
		}

		public System.String RAWMATERIAL_NAME
		{
			get
			{
				return PropertyObject.RAWMATERIAL_NAME;
			}
			set
			{
				PropertyObject.RAWMATERIAL_NAME = value;
			}
		}

		public System.String RAWMATERIAL_BARCODE
		{
			get
			{
				return PropertyObject.RAWMATERIAL_BARCODE;
			}
			set
			{
				PropertyObject.RAWMATERIAL_BARCODE = value;
			}
		}

		public System.String RAWMATERIAL_UNIT
		{
			get
			{
				return PropertyObject.RAWMATERIAL_UNIT;
			}
			set
			{
				PropertyObject.RAWMATERIAL_UNIT = value;
			}
		}

		public System.String RAWMATERIAL_RULE
		{
			get
			{
				return PropertyObject.RAWMATERIAL_RULE;
			}
			set
			{
				PropertyObject.RAWMATERIAL_RULE = value;
			}
		}

		/// <summary>
		/// All price and quantity figures from here on are Double?, where null means no value and
		/// is distinct from 0. Arithmetic on a null operand yields null rather than 0.
		/// </summary>
		public System.Double? RAWMATERIAL_PURCHASEPRICE
		{
			get
			{
				return PropertyObject.RAWMATERIAL_PURCHASEPRICE;
			}
			set
			{
				PropertyObject.RAWMATERIAL_PURCHASEPRICE = value;
			}
		}

		public System.Double? PURCHASE_COUNT
		{
			get
			{
				return PropertyObject.PURCHASE_COUNT;
			}
			set
			{
				PropertyObject.PURCHASE_COUNT = value;
			}
		}

		public System.Double? PURCHASE_TAXPRICE
		{
			get
			{
				return PropertyObject.PURCHASE_TAXPRICE;
			}
			set
			{
				PropertyObject.PURCHASE_TAXPRICE = value;
			}
		}

		/// <summary>
		/// PURCHASE_TOTALTAXPRICE is stored as given, not derived from PURCHASE_COUNT and
		/// PURCHASE_TAXPRICE. If a caller computes it as a double product, rounding shows up: 3 ×
		/// 0.1 gives 0.30000000000000004.
		/// </summary>
		public System.Double? PURCHASE_TOTALTAXPRICE
		{
			get
			{
				return PropertyObject.PURCHASE_TOTALTAXPRICE;
			}
			set
			{
				PropertyObject.PURCHASE_TOTALTAXPRICE = value;
			}
		}

		public System.Double? PURCHASE_PRICE
		{
			get
			{
				return PropertyObject.PURCHASE_PRICE;
			}
			set
			{
				PropertyObject.PURCHASE_PRICE = value;
			}
		}

		public System.Double? PURCHASE_TOTALPRICE
		{
			get
			{
				return PropertyObject.PURCHASE_TOTALPRICE;
			}
			set
			{
				PropertyObject.PURCHASE_TOTALPRICE = value;
			}
		}

		/// <summary>
		/// The SELL_ fields, including SELL_COST and SELL_COSTPRICE, are independent stored values.
		/// Setting a count does not update any total.
		/// </summary>
		public System.Double? SELL_COUNT
		{
			get
			{
				return PropertyObject.SELL_COUNT;
			}
			set
			{
				PropertyObject.SELL_COUNT = value;
			}
		}

		public System.Double? SELL_UNITTAXPRICE
		{
			get
			{
				return PropertyObject.SELL_UNITTAXPRICE;
			}
			set
			{
				PropertyObject.SELL_UNITTAXPRICE = value;
			}
		}

		public System.Double? SELL_TOTALTAXPRICE
		{
			get
			{
				return PropertyObject.SELL_TOTALTAXPRICE;
			}
			set
			{
				PropertyObject.SELL_TOTALTAXPRICE = value;
			}
		}

		public System.Double? SELL_UNITPRICE
		{
			get
			{
				return PropertyObject.SELL_UNITPRICE;
			}
			set
			{
				PropertyObject.SELL_UNITPRICE = value;
			}
		}

		public System.Double? SELL_TOTALPRICE
		{
			get
			{
				return PropertyObject.SELL_TOTALPRICE;
			}
			set
			{
				PropertyObject.SELL_TOTALPRICE = value;
			}
		}

		public System.Double? SELL_COST
		{
			get
			{
				return PropertyObject.SELL_COST;
			}
			set
			{
				PropertyObject.SELL_COST = value;
			}
		}

		public System.Double? SELL_COSTPRICE
		{
			get
			{
				return PropertyObject.SELL_COSTPRICE;
			}
			set
			{
				PropertyObject.SELL_COSTPRICE = value;
			}
		}

		/// <summary>
		/// The TRANSFER_, RECEIVE_ and BACK_ groups each hold a count, an amount and a price as
		/// separate nullable doubles. Each group has no cross-check between its three values.
		/// </summary>
		public System.Double? TRANSFER_COUNT
		{
			get
			{
				return PropertyObject.TRANSFER_COUNT;
			}
			set
			{
				PropertyObject.TRANSFER_COUNT = value;
			}
		}

		public System.Double? TRANSFER_AMOUNT
		{
			get
			{
				return PropertyObject.TRANSFER_AMOUNT;
			}
			set
			{
				PropertyObject.TRANSFER_AMOUNT = value;
			}
		}

		public System.Double? TRANSFER_PRICE
		{
			get
			{
				return PropertyObject.TRANSFER_PRICE;
			}
			set
			{
				PropertyObject.TRANSFER_PRICE = value;
			}
		}

		public System.Double? RECEIVE_COUNT
		{
			get
			{
				return PropertyObject.RECEIVE_COUNT;
			}
			set
			{
				PropertyObject.RECEIVE_COUNT = value;
			}
		}

		public System.Double? RECEIVE_AMOUNT
		{
			get
			{
				return PropertyObject.RECEIVE_AMOUNT;
			}
			set
			{
				PropertyObject.RECEIVE_AMOUNT = value;
			}
		}

		public System.Double? RECEIVE_PRICE
		{
			get
			{
				return PropertyObject.RECEIVE_PRICE;
			}
			set
			{
				PropertyObject.RECEIVE_PRICE = value;
			}
		}

		public System.Double? BACK_COUNT
		{
			get
			{
				return PropertyObject.BACK_COUNT;
			}
			set
			{
				PropertyObject.BACK_COUNT = value;
			}
		}

		public System.Double? BACK_AMOUNT
		{
			get
			{
				return PropertyObject.BACK_AMOUNT;
			}
			set
			{
				PropertyObject.BACK_AMOUNT = value;
			}
		}

		public System.Double? BACK_PRICE
		{
			get
			{
				return PropertyObject.BACK_PRICE;
			}
			set
			{
				PropertyObject.BACK_PRICE = value;
			}
		}

		/// <summary>
		/// The LAST_OVERPLUS values and the current OVERPLUS values are separate properties.
		/// Nothing here carries one over into the other, so a caller has to copy them explicitly.
		/// </summary>
		public System.Double? LAST_OVERPLUSCOUNT
		{
			get
			{
				return PropertyObject.LAST_OVERPLUSCOUNT;
			}
			set
			{
				PropertyObject.LAST_OVERPLUSCOUNT = value;
			}
		}

		public System.Double? LAST_OVERPLUSAMOUNT
		{
			get
			{
				return PropertyObject.LAST_OVERPLUSAMOUNT;
			}
			set
			{
				PropertyObject.LAST_OVERPLUSAMOUNT = value;
			}
		}

		public System.Double? LAST_OVERPLUSPRICE
		{
			get
			{
				return PropertyObject.LAST_OVERPLUSPRICE;
			}
			set
			{
				PropertyObject.LAST_OVERPLUSPRICE = value;
			}
		}

		public System.Double? OVERPLUSCOUNT
		{
			get
			{
				return PropertyObject.OVERPLUSCOUNT;
			}
			set
			{
				PropertyObject.OVERPLUSCOUNT = value;
			}
		}

		public System.Double? OVERPLUS_AMOUNT
		{
			get
			{
				return PropertyObject.OVERPLUS_AMOUNT;
			}
			set
			{
				PropertyObject.OVERPLUS_AMOUNT = value;
			}
		}

		public System.Double? OVERPLUS_PRICE
		{
			get
			{
				return PropertyObject.OVERPLUS_PRICE;
			}
			set
			{
				PropertyObject.OVERPLUS_PRICE = value;
			}
		}

		/// <summary>
		/// LOSSPROFIT_ values are plain doubles with no sign rule, so a negative value is accepted
		/// as readily as a positive one.
		/// </summary>
		public System.Double? LOSSPROFIT_COUNT
		{
			get
			{
				return PropertyObject.LOSSPROFIT_COUNT;
			}
			set
			{
				PropertyObject.LOSSPROFIT_COUNT = value;
			}
		}

		public System.Double? LOSSPROFIT_AMOUNT
		{
			get
			{
				return PropertyObject.LOSSPROFIT_AMOUNT;
			}
			set
			{
				PropertyObject.LOSSPROFIT_AMOUNT = value;
			}
		}

		public System.Double? LOSSPROFIT_PRICE
		{
			get
			{
				return PropertyObject.LOSSPROFIT_PRICE;
			}
			set
			{
				PropertyObject.LOSSPROFIT_PRICE = value;
			}
		}

		/// <summary>
		/// GROSS_PROFIT and GROSS_PROFITPRICE are set by callers. This class does not derive them
		/// from the sell and cost fields.
		/// </summary>
		public System.Double? GROSS_PROFIT
		{
			get
			{
				return PropertyObject.GROSS_PROFIT;
			}
			set
			{
				PropertyObject.GROSS_PROFIT = value;
			}
		}

		public System.Double? GROSS_PROFITPRICE
		{
			get
			{
				return PropertyObject.GROSS_PROFITPRICE;
			}
			set
			{
				PropertyObject.GROSS_PROFITPRICE = value;
			}
		}

		/// <summary>
		/// CHECKDATE is an Int64? here, unlike the DateTime? of the same name in CHECKRAWMATERIAL.
		/// Assigning between the two needs an explicit conversion.
		/// </summary>
		public System.Int64? CHECKDATE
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

		public System.String INSALES_STATISTIC_DESC
		{
			get
			{
				return PropertyObject.INSALES_STATISTIC_DESC;
			}
			set
			{
				PropertyObject.INSALES_STATISTIC_DESC = value;
			}
		}

        #endregion

        #region IINSALES_STATISTIC 成员

        public bool Exists()
        {
            // This unwraps the key and returns the base existence check for it.
            return base.Exists(INSALES_STATISTIC_ID.Value);
        }

        #endregion

        #region BusinessObject 虚成员

        public override bool Select()
        {
            // The base Select runs with the current key value, and its boolean result is returned
            // as is.
            return base.Select(INSALES_STATISTIC_ID.Value);
        }

        public override void Delete()
        {
            // This unqualified call binds to the Delete overload that takes the key value, so it
            // does not recurse into this override.
            Delete(INSALES_STATISTIC_ID.Value);
        }

        #endregion
    }
}
