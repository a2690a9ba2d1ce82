/*
 * Holds one row of commodity check detail data as a serializable data contract that also records
 * which of its fields have changed. Each value property writes to a private backing field. Only
 * when the new value differs from the stored one does it set a matching private flag, which the
 * public Modify_ properties expose and let callers overwrite. The row id also has an encrypted
 * string form: assigning the string decrypts it into the id, assigning the id discards the cached
 * string, and reading the string rebuilds it from the id when nothing is cached. Because the flags
 * are data members too, the record of changed fields is serialized along with the values.
 */
using System;
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// TEMPCHECKCOMMODITYDETAIL:实体类
	/// </summary>
	[DataContract]
	public class TEMPCHECKCOMMODITYDETAIL : ITEMPCHECKCOMMODITYDETAIL, IModifyTEMPCHECKCOMMODITYDETAIL
	{
		/// <summary>
		/// Sets nothing, so a new instance starts with every value null and every modification flag
		/// false; no field counts as changed until a setter sees a differing value.
		/// </summary>
		public TEMPCHECKCOMMODITYDETAIL()
		{}
		#region Model
		/// <summary>
		/// Each value field is followed by its _Modify_ flag. The flag starts false and is raised
		/// only by that field's property setter, or written directly through the matching public
		/// Modify_ property.
		/// </summary>
		private System.Nullable<double> _LOSSPROFIT_COUNT;
		private bool _Modify_LOSSPROFIT_COUNT = false;
		/// <summary>
		/// Cached encrypted form of _CHECKCOMMODITYDETAIL_ID; when null or empty it is rebuilt from
		/// the id on the next read, which is how the id setter invalidates it.
		/// </summary>
		private string _CHECKCOMMODITYDETAIL_ID_Encrypt;
		/// <summary>
		/// Written both by the CHECKCOMMODITYDETAIL_ID setter and by decryption in the
		/// encrypted-string setter; only the first of these raises _Modify_CHECKCOMMODITYDETAIL_ID.
		/// </summary>
		private System.Nullable<System.Int32> _CHECKCOMMODITYDETAIL_ID;
		private bool _Modify_CHECKCOMMODITYDETAIL_ID = false;
		private System.Nullable<System.Int32> _CHECKCOMMODITY_ID;
		private bool _Modify_CHECKCOMMODITY_ID = false;
		private System.Nullable<System.Int32> _SERVERPARTSTOCK_ID;
		private bool _Modify_SERVERPARTSTOCK_ID = false;
		private System.Nullable<double> _OVERPLUSCOUNT;
		private bool _Modify_OVERPLUSCOUNT = false;
		private System.Nullable<System.DateTime> _CHECKDATE;
		private bool _Modify_CHECKDATE = false;
		private System.Nullable<System.Int32> _COMMODITY_ID;
		private bool _Modify_COMMODITY_ID = false;
		private string _COMMODITY_CODE;
		private bool _Modify_COMMODITY_CODE = false;
		private System.Nullable<double> _CUROVERPLUSCOUNT;
		private bool _Modify_CUROVERPLUSCOUNT = false;
		private string _COMMODITY_BARCODE;
		private bool _Modify_COMMODITY_BARCODE = false;
		private string _CHECKDESC;
		private bool _Modify_CHECKDESC = false;
		private System.Nullable<double> _PRECOUNT;
		private bool _Modify_PRECOUNT = false;
		private System.Nullable<double> _PREPRICE;
		private bool _Modify_PREPRICE = false;
		private System.Nullable<double> _PREAMOUNT;
		private bool _Modify_PREAMOUNT = false;
		private System.Nullable<double> _CURCOUNT;
		private bool _Modify_CURCOUNT = false;
		private System.Nullable<double> _CURPRICE;
		private bool _Modify_CURPRICE = false;
		private System.Nullable<double> _CURAMOUNT;
		private bool _Modify_CURAMOUNT = false;
		private System.Nullable<double> _CUROUTCOUNT;
		private bool _Modify_CUROUTCOUNT = false;
		private System.Nullable<double> _CUROUTPRICE;
		private bool _Modify_CUROUTPRICE = false;
		private System.Nullable<double> _CUROUTAMOUNT;
		private bool _Modify_CUROUTAMOUNT = false;
		private System.Nullable<double> _LASTCOUNT;
		private bool _Modify_LASTCOUNT = false;
		private System.Nullable<double> _LASTPRICE;
		private bool _Modify_LASTPRICE = false;
		private System.Nullable<double> _LASTAMOUNT;
		private bool _Modify_LASTAMOUNT = false;
		private string _COMMODITY_NAME;
		private bool _Modify_COMMODITY_NAME = false;

		/// <summary>
        /// 盘亏盘赢数量
        /// </summary>
        [DataMember]
        public System.Nullable<double> LOSSPROFIT_COUNT
        {
            // Change detection uses lifted nullable comparison: null against null counts as equal
            // and leaves the flag alone, while null against 0 or 0 against null counts as a
            // change. For example, with 3.5 stored, assigning 3.5 does nothing, and assigning 4
            // stores it and sets the flag.
            set 
            {
                if (_LOSSPROFIT_COUNT != value)
                {
                    _LOSSPROFIT_COUNT = value;
                    // The flag is only ever raised here, never lowered, so it stays true even if
                    // the value is later set back to what it originally was.
                    _Modify_LOSSPROFIT_COUNT = true;
                }
            }
            get { return _LOSSPROFIT_COUNT; }
        }
        /// <summary>
        /// 加密之后的内码，请求通讯时用来确认该参数是否有值 - System.Nullable<System.Int32> CHECKCOMMODITYDETAIL_ID 
        /// </summary>
        [DataMember]
        public String CHECKCOMMODITYDETAIL_ID_Encrypt
        {
            // Assigning the string replaces the cached form and overwrites the id from it, but
            // never raises _Modify_CHECKCOMMODITYDETAIL_ID, so an id supplied this way is not
            // reported as modified.
            set
            {
                _CHECKCOMMODITYDETAIL_ID_Encrypt = value;
                // A null or empty string sets the id to null instead of decrypting; an empty
                // string stays cached, so the next read rebuilds the string from the now-null id.
                if (!string.IsNullOrEmpty(value))
                    _CHECKCOMMODITYDETAIL_ID = value.ToDecryptInt32();
                else
                    _CHECKCOMMODITYDETAIL_ID = null;
            }
            // Reading is lazy: the encrypted form is computed from the current id with ToEncrypt
            // only when nothing is cached, then kept until the id setter or this property's setter
            // replaces it.
            get 
            {
                if (string.IsNullOrEmpty(_CHECKCOMMODITYDETAIL_ID_Encrypt))
                    _CHECKCOMMODITYDETAIL_ID_Encrypt = _CHECKCOMMODITYDETAIL_ID.ToEncrypt();
                return _CHECKCOMMODITYDETAIL_ID_Encrypt; 
            }
        }
        [DataMember]
        public System.Nullable<System.Int32> CHECKCOMMODITYDETAIL_ID
        {
            // Unlike the other setters, this one clears the cached encrypted string on every
            // assignment, even an unchanged one. For example, with id 5 and its string cached,
            // assigning 7 sets the flag and drops the cache; assigning 5 again leaves the flag as
            // it was but still drops the cache, so the next read rebuilds the string.
            set 
            {
                if (_CHECKCOMMODITYDETAIL_ID != value)
                {
                    _CHECKCOMMODITYDETAIL_ID = value;
                    _Modify_CHECKCOMMODITYDETAIL_ID = true;
                }
                // The id and its encrypted string are both data members, and each setter
                // overwrites what the other stored, so when both are assigned the last assignment
                // decides the id.
                _CHECKCOMMODITYDETAIL_ID_Encrypt = null;
            }
            get { return _CHECKCOMMODITYDETAIL_ID; }
        }
        /// <summary>
        /// Only CHECKCOMMODITYDETAIL_ID has an encrypted companion; this and the other identifier
        /// fields are plain nullable ints and serialize as their raw values.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> CHECKCOMMODITY_ID
        {
            set 
            {
                if (_CHECKCOMMODITY_ID != value)
                {
                    _CHECKCOMMODITY_ID = value;
                    _Modify_CHECKCOMMODITY_ID = true;
                }
            }
            get { return _CHECKCOMMODITY_ID; }
        }
        [DataMember]
        public System.Nullable<System.Int32> SERVERPARTSTOCK_ID
        {
            set 
            {
                if (_SERVERPARTSTOCK_ID != value)
                {
                    _SERVERPARTSTOCK_ID = value;
                    _Modify_SERVERPARTSTOCK_ID = true;
                }
            }
            get { return _SERVERPARTSTOCK_ID; }
        }
        [DataMember]
        public System.Nullable<double> OVERPLUSCOUNT
        {
            set 
            {
                if (_OVERPLUSCOUNT != value)
                {
                    _OVERPLUSCOUNT = value;
                    _Modify_OVERPLUSCOUNT = true;
                }
            }
            get { return _OVERPLUSCOUNT; }
        }
        [DataMember]
        public System.Nullable<System.DateTime> CHECKDATE
        {
            set 
            {
                // DateTime equality compares ticks only, so assigning the same moment with a
                // different Kind counts as unchanged and is neither stored nor flagged.
                if (_CHECKDATE != value)
                {
                    _CHECKDATE = value;
                    _Modify_CHECKDATE = true;
                }
            }
            get { return _CHECKDATE; }
        }
        [DataMember]
        public System.Nullable<System.Int32> COMMODITY_ID
        {
            set 
            {
                if (_COMMODITY_ID != value)
                {
                    _COMMODITY_ID = value;
                    _Modify_COMMODITY_ID = true;
                }
            }
            get { return _COMMODITY_ID; }
        }
        [DataMember]
        public string COMMODITY_CODE
        {
            set 
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance does not mark the field, while null and the empty string count as
                // different values.
                if (_COMMODITY_CODE != value)
                {
                    _COMMODITY_CODE = value;
                    _Modify_COMMODITY_CODE = true;
                }
            }
            get { return _COMMODITY_CODE; }
        }
        [DataMember]
        public System.Nullable<double> CUROVERPLUSCOUNT
        {
            set 
            {
                if (_CUROVERPLUSCOUNT != value)
                {
                    _CUROVERPLUSCOUNT = value;
                    _Modify_CUROVERPLUSCOUNT = true;
                }
            }
            get { return _CUROVERPLUSCOUNT; }
        }
        [DataMember]
        public string COMMODITY_BARCODE
        {
            set 
            {
                if (_COMMODITY_BARCODE != value)
                {
                    _COMMODITY_BARCODE = value;
                    _Modify_COMMODITY_BARCODE = true;
                }
            }
            get { return _COMMODITY_BARCODE; }
        }
        [DataMember]
        public string CHECKDESC
        {
            set 
            {
                if (_CHECKDESC != value)
                {
                    _CHECKDESC = value;
                    _Modify_CHECKDESC = true;
                }
            }
            get { return _CHECKDESC; }
        }
        /// <summary>
        /// The PRE, CUR, CUROUT and LAST groups each hold a count, a price and an amount that are
        /// stored independently; nothing in this class derives an amount from a count and a price,
        /// so each is kept exactly as assigned.
        /// </summary>
        [DataMember]
        public System.Nullable<double> PRECOUNT
        {
            set 
            {
                if (_PRECOUNT != value)
                {
                    _PRECOUNT = value;
                    _Modify_PRECOUNT = true;
                }
            }
            get { return _PRECOUNT; }
        }
        [DataMember]
        public System.Nullable<double> PREPRICE
        {
            set 
            {
                if (_PREPRICE != value)
                {
                    _PREPRICE = value;
                    _Modify_PREPRICE = true;
                }
            }
            get { return _PREPRICE; }
        }
        [DataMember]
        public System.Nullable<double> PREAMOUNT
        {
            set 
            {
                if (_PREAMOUNT != value)
                {
                    _PREAMOUNT = value;
                    _Modify_PREAMOUNT = true;
                }
            }
            get { return _PREAMOUNT; }
        }
        [DataMember]
        public System.Nullable<double> CURCOUNT
        {
            set 
            {
                // As with every double field here, NaN compares unequal to itself, so assigning
                // NaN while NaN is stored still overwrites the value and sets the flag.
                if (_CURCOUNT != value)
                {
                    _CURCOUNT = value;
                    _Modify_CURCOUNT = true;
                }
            }
            get { return _CURCOUNT; }
        }
        [DataMember]
        public System.Nullable<double> CURPRICE
        {
            set 
            {
                if (_CURPRICE != value)
                {
                    _CURPRICE = value;
                    _Modify_CURPRICE = true;
                }
            }
            get { return _CURPRICE; }
        }
        [DataMember]
        public System.Nullable<double> CURAMOUNT
        {
            set 
            {
                if (_CURAMOUNT != value)
                {
                    _CURAMOUNT = value;
                    _Modify_CURAMOUNT = true;
                }
            }
            get { return _CURAMOUNT; }
        }
        [DataMember]
        public System.Nullable<double> CUROUTCOUNT
        {
            set 
            {
                if (_CUROUTCOUNT != value)
                {
                    _CUROUTCOUNT = value;
                    _Modify_CUROUTCOUNT = true;
                }
            }
            get { return _CUROUTCOUNT; }
        }
        [DataMember]
        public System.Nullable<double> CUROUTPRICE
        {
            set 
            {
                if (_CUROUTPRICE != value)
                {
                    _CUROUTPRICE = value;
                    _Modify_CUROUTPRICE = true;
                }
            }
            get { return _CUROUTPRICE; }
        }
        [DataMember]
        public System.Nullable<double> CUROUTAMOUNT
        {
            set 
            {
                if (_CUROUTAMOUNT != value)
                {
                    _CUROUTAMOUNT = value;
                    _Modify_CUROUTAMOUNT = true;
                }
            }
            get { return _CUROUTAMOUNT; }
        }
        [DataMember]
        public System.Nullable<double> LASTCOUNT
        {
            set 
            {
                if (_LASTCOUNT != value)
                {
                    _LASTCOUNT = value;
                    _Modify_LASTCOUNT = true;
                }
            }
            get { return _LASTCOUNT; }
        }
        [DataMember]
        public System.Nullable<double> LASTPRICE
        {
            set 
            {
                if (_LASTPRICE != value)
                {
                    _LASTPRICE = value;
                    _Modify_LASTPRICE = true;
                }
            }
            get { return _LASTPRICE; }
        }
        [DataMember]
        public System.Nullable<double> LASTAMOUNT
        {
            set 
            {
                if (_LASTAMOUNT != value)
                {
                    _LASTAMOUNT = value;
                    _Modify_LASTAMOUNT = true;
                }
            }
            get { return _LASTAMOUNT; }
        }
        [DataMember]
        public string COMMODITY_NAME
        {
            set 
            {
                // Same change-checking pattern as the other string fields; an unchanged assignment
                // leaves both the name and its flag untouched.
                if (_COMMODITY_NAME != value)
                {
                    _COMMODITY_NAME = value;
                    _Modify_COMMODITY_NAME = true;
                }
            }
            get { return _COMMODITY_NAME; }
        }

		/// <summary>
		/// The Modify_ properties return each flag and also let callers clear it, or force it true
		/// so a field reads as changed without any change to its value.
		/// </summary>
		[DataMember]
        public bool Modify_LOSSPROFIT_COUNT
        {
            get { return _Modify_LOSSPROFIT_COUNT; }
            // Writing here does no comparison and does not touch the value, so setting false after
            // a change hides that change from anything that reads the flags.
            set { _Modify_LOSSPROFIT_COUNT = value; }
        }
		[DataMember]
        public bool Modify_CHECKCOMMODITYDETAIL_ID
        {
            get { return _Modify_CHECKCOMMODITYDETAIL_ID; }
            // This flag is not raised when the id arrives through CHECKCOMMODITYDETAIL_ID_Encrypt,
            // so a caller that wants such an id reported as modified has to set it here.
            set { _Modify_CHECKCOMMODITYDETAIL_ID = value; }
        }
		[DataMember]
        public bool Modify_CHECKCOMMODITY_ID
        {
            get { return _Modify_CHECKCOMMODITY_ID; }
            set { _Modify_CHECKCOMMODITY_ID = value; }
        }
		[DataMember]
        public bool Modify_SERVERPARTSTOCK_ID
        {
            get { return _Modify_SERVERPARTSTOCK_ID; }
            set { _Modify_SERVERPARTSTOCK_ID = value; }
        }
		[DataMember]
        public bool Modify_OVERPLUSCOUNT
        {
            get { return _Modify_OVERPLUSCOUNT; }
            set { _Modify_OVERPLUSCOUNT = value; }
        }
		[DataMember]
        public bool Modify_CHECKDATE
        {
            get { return _Modify_CHECKDATE; }
            set { _Modify_CHECKDATE = value; }
        }
		[DataMember]
        public bool Modify_COMMODITY_ID
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID = value; }
        }
		[DataMember]
        public bool Modify_COMMODITY_CODE
        {
            get { return _Modify_COMMODITY_CODE; }
            set { _Modify_COMMODITY_CODE = value; }
        }
		[DataMember]
        public bool Modify_CUROVERPLUSCOUNT
        {
            get { return _Modify_CUROVERPLUSCOUNT; }
            set { _Modify_CUROVERPLUSCOUNT = value; }
        }
		[DataMember]
        public bool Modify_COMMODITY_BARCODE
        {
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE = value; }
        }
		[DataMember]
        public bool Modify_CHECKDESC
        {
            get { return _Modify_CHECKDESC; }
            set { _Modify_CHECKDESC = value; }
        }
		/// <summary>
		/// Flags are independent per field: raising one never affects another, so the true flags
		/// list exactly the properties whose setters saw a differing value or that a caller forced.
		/// </summary>
		[DataMember]
        public bool Modify_PRECOUNT
        {
            get { return _Modify_PRECOUNT; }
            set { _Modify_PRECOUNT = value; }
        }
		[DataMember]
        public bool Modify_PREPRICE
        {
            get { return _Modify_PREPRICE; }
            set { _Modify_PREPRICE = value; }
        }
		[DataMember]
        public bool Modify_PREAMOUNT
        {
            get { return _Modify_PREAMOUNT; }
            set { _Modify_PREAMOUNT = value; }
        }
		[DataMember]
        public bool Modify_CURCOUNT
        {
            get { return _Modify_CURCOUNT; }
            set { _Modify_CURCOUNT = value; }
        }
		[DataMember]
        public bool Modify_CURPRICE
        {
            get { return _Modify_CURPRICE; }
            set { _Modify_CURPRICE = value; }
        }
		[DataMember]
        public bool Modify_CURAMOUNT
        {
            get { return _Modify_CURAMOUNT; }
            set { _Modify_CURAMOUNT = value; }
        }
		[DataMember]
        public bool Modify_CUROUTCOUNT
        {
            get { return _Modify_CUROUTCOUNT; }
            set { _Modify_CUROUTCOUNT = value; }
        }
		[DataMember]
        public bool Modify_CUROUTPRICE
        {
            get { return _Modify_CUROUTPRICE; }
            set { _Modify_CUROUTPRICE = value; }
        }
		[DataMember]
        public bool Modify_CUROUTAMOUNT
        {
            get { return _Modify_CUROUTAMOUNT; }
            set { _Modify_CUROUTAMOUNT = value; }
        }
		[DataMember]
        public bool Modify_LASTCOUNT
        {
            get { return _Modify_LASTCOUNT; }
            set { _Modify_LASTCOUNT = value; }
        }
		[DataMember]
        public bool Modify_LASTPRICE
        {
            get { return _Modify_LASTPRICE; }
            set { _Modify_LASTPRICE = value; }
        }
		[DataMember]
        public bool Modify_LASTAMOUNT
        {
            get { return _Modify_LASTAMOUNT; }
            set { _Modify_LASTAMOUNT = value; }
        }
		/// <summary>
		/// Last flag pair. Any new value property added to the class needs its own backing field,
		/// flag, change-checking setter and Modify_ property in this same pattern to take part in
		/// change tracking.
		/// </summary>
		[DataMember]
        public bool Modify_COMMODITY_NAME
        {
            get { return _Modify_COMMODITY_NAME; }
            set { _Modify_COMMODITY_NAME = value; }
        }
		#endregion Model

	}
}
