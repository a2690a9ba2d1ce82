/*
 * APPLYDETAIL holds one detail record as a serializable data contract: several ids, material name,
 * code and barcode, unit and count figures, prices, min and max price, a duty value, a flow value,
 * supplier data, a type id and a description. Every value property has a matching Modify_ flag
 * that its setter raises when it receives a value different from the stored one, so a caller can
 * see which fields were assigned since the flags were last cleared. Flags are cleared only by
 * writing false to them. The id also has an encrypted string form that is computed from the int on
 * first read, cached, and decoded back into the id when written.
 */
using System;
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// Values and Modify_ flags are both marked as data members, so a serialized instance carries
	/// its change flags along with its data.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class APPLYDETAIL : IAPPLYDETAIL, IModifyAPPLYDETAIL
    {
        /// <summary>
        /// Cache for the encrypted id form; null or empty means it must be rebuilt from
        /// _APPLYDETAIL_ID on the next read.
        /// </summary>
        private string _APPLYDETAIL_ID_Encrypt;

        [System.Runtime.Serialization.DataMember]
        public string APPLYDETAIL_ID_Encrypt
        {
            // Lazy read: the encryption runs only when the cache is null or empty, so repeated
            // reads return the same cached string until APPLYDETAIL_ID is assigned again.
            get 
            {
                // If ToEncrypt ever yields an empty string, this test stays true and the
                // encryption is repeated on every read.
                if(string.IsNullOrEmpty(_APPLYDETAIL_ID_Encrypt))
                {
                    // Encrypts the backing field, not the public property, and passes the nullable
                    // as it stands, so a null id is handed to ToEncrypt as null.
                    _APPLYDETAIL_ID_Encrypt = System.RealEstate_Extend.ToEncrypt(this._APPLYDETAIL_ID );
                }
                return _APPLYDETAIL_ID_Encrypt; 
            }
            // Writing the encrypted form stores the given string as the cache and rewrites the id
            // to match, so the string and the int stay paired.
            set { 
                _APPLYDETAIL_ID_Encrypt = value;
                // Null and empty are treated the same here: either one clears the id instead of
                // being decoded.
                if (!string.IsNullOrEmpty(value))
                {
                    // The backing field is written directly, so Modify_APPLYDETAIL_ID is not
                    // raised when the id arrives through its encrypted form.
                    this._APPLYDETAIL_ID = System.RealEstate_Extend.ToDecryptInt32(value);
                }
                else
                {
                    // With an empty input the cache keeps the empty string, and the getter then
                    // rebuilds it from the now-null id on the next read.
                    this._APPLYDETAIL_ID = null;
                }
            }
        }

        /// <summary>
        /// Plain integer id; APPLYDETAIL_ID_Encrypt is derived from it.
        /// </summary>
        private System.Nullable<int> _APPLYDETAIL_ID;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> APPLYDETAIL_ID
        {
            get { return _APPLYDETAIL_ID; }
            // Same change-tracking setter as the other fields, plus cache clearing so the
            // encrypted form never describes an older id.
            set {
                // Lifted nullable comparison: null to null counts as equal and sets no flag, while
                // null to 0 counts as a change.
                if (_APPLYDETAIL_ID != value)
                {
                    _APPLYDETAIL_ID = value;
                    this._Modify_APPLYDETAIL_ID = true;
                }
                // Runs even when the value is unchanged, so any assignment, including a repeat of
                // the same id, forces the encrypted form to be recomputed on its next read.
                _APPLYDETAIL_ID_Encrypt = null;
            }
        }

        /// <summary>
        /// Raised by the APPLYDETAIL_ID setter, never by the encrypted setter, and reset only by an
        /// explicit false.
        /// </summary>
        private bool _Modify_APPLYDETAIL_ID;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_APPLYDETAIL_ID
		{
			get { return _Modify_APPLYDETAIL_ID; }
			set { _Modify_APPLYDETAIL_ID = value; }
		}

        /// <summary>
        /// Nullable int field; the property below follows the pattern shared by every remaining
        /// field.
        /// </summary>
        private System.Nullable<int> _SENDRECPROINST_ID;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> SENDRECPROINST_ID
        {
            get { return _SENDRECPROINST_ID; }
            // Example: stored 5, set 5, flag stays as it was; set 7, flag becomes true; set 5
            // again, flag stays true, because nothing compares against an original value.
            set {
                if (_SENDRECPROINST_ID != value)
                {
                    _SENDRECPROINST_ID = value;
                    this._Modify_SENDRECPROINST_ID = true;
                }
            }
        }

        /// <summary>
        /// The setter only ever writes true here; clearing it after the change has been handled is
        /// left to the caller.
        /// </summary>
        private bool _Modify_SENDRECPROINST_ID;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_SENDRECPROINST_ID
		{
			get { return _Modify_SENDRECPROINST_ID; }
			set { _Modify_SENDRECPROINST_ID = value; }
		}

        private System.Nullable<int> _RAWMATERIAL_ID;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> RAWMATERIAL_ID
        {
            get { return _RAWMATERIAL_ID; }
            set {
                if (_RAWMATERIAL_ID != value)
                {
                    _RAWMATERIAL_ID = value;
                    this._Modify_RAWMATERIAL_ID = true;
                }
            }
        }

        /// <summary>
        /// Once a value has changed, this flag stays true until code assigns false to it.
        /// </summary>
        private bool _Modify_RAWMATERIAL_ID;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_ID
		{
			get { return _Modify_RAWMATERIAL_ID; }
			set { _Modify_RAWMATERIAL_ID = value; }
		}

        /// <summary>
        /// String fields use the same change-tracking pattern as the numeric ones.
        /// </summary>
        private string _RAWMATERIAL_NAME;
        [System.Runtime.Serialization.DataMember]
        public string RAWMATERIAL_NAME
        {
            get { return _RAWMATERIAL_NAME; }
            // String != compares by value and is ordinal, so null versus "" counts as a change and
            // a change only in letter case raises the flag.
            set {
                if (_RAWMATERIAL_NAME != value)
                {
                    _RAWMATERIAL_NAME = value;
                    this._Modify_RAWMATERIAL_NAME = true;
                }
            }
        }

        private bool _Modify_RAWMATERIAL_NAME;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_NAME
		{
			get { return _Modify_RAWMATERIAL_NAME; }
			set { _Modify_RAWMATERIAL_NAME = value; }
		}

        /// <summary>
        /// Same value-compare-then-flag pattern as RAWMATERIAL_NAME.
        /// </summary>
        private string _RAWMATERIAL_CODE;
        [System.Runtime.Serialization.DataMember]
        public string RAWMATERIAL_CODE
        {
            get { return _RAWMATERIAL_CODE; }
            set {
                if (_RAWMATERIAL_CODE != value)
                {
                    _RAWMATERIAL_CODE = value;
                    this._Modify_RAWMATERIAL_CODE = true;
                }
            }
        }

        private bool _Modify_RAWMATERIAL_CODE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_CODE
		{
			get { return _Modify_RAWMATERIAL_CODE; }
			set { _Modify_RAWMATERIAL_CODE = value; }
		}

        /// <summary>
        /// Same value-compare-then-flag pattern as the other string fields.
        /// </summary>
        private string _RAWMATERIAL_BARCODE;
        [System.Runtime.Serialization.DataMember]
        public string RAWMATERIAL_BARCODE
        {
            get { return _RAWMATERIAL_BARCODE; }
            set {
                if (_RAWMATERIAL_BARCODE != value)
                {
                    _RAWMATERIAL_BARCODE = value;
                    this._Modify_RAWMATERIAL_BARCODE = true;
                }
            }
        }

        private bool _Modify_RAWMATERIAL_BARCODE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_BARCODE
		{
			get { return _Modify_RAWMATERIAL_BARCODE; }
			set { _Modify_RAWMATERIAL_BARCODE = value; }
		}

        /// <summary>
        /// Nullable int; any assignment from null to a number, zero included, raises
        /// Modify_OPERATE_UNIT.
        /// </summary>
        private System.Nullable<int> _OPERATE_UNIT;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> OPERATE_UNIT
        {
            get { return _OPERATE_UNIT; }
            set {
                if (_OPERATE_UNIT != value)
                {
                    _OPERATE_UNIT = value;
                    this._Modify_OPERATE_UNIT = true;
                }
            }
        }

        private bool _Modify_OPERATE_UNIT;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_OPERATE_UNIT
		{
			get { return _Modify_OPERATE_UNIT; }
			set { _Modify_OPERATE_UNIT = value; }
		}

        /// <summary>
        /// Stored as assigned; nothing in this class checks ranges or links it to OPERATE_COUNT or
        /// TOTAL_COUNT.
        /// </summary>
        private System.Nullable<int> _UNIT_COUNT;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> UNIT_COUNT
        {
            get { return _UNIT_COUNT; }
            set {
                if (_UNIT_COUNT != value)
                {
                    _UNIT_COUNT = value;
                    this._Modify_UNIT_COUNT = true;
                }
            }
        }

        private bool _Modify_UNIT_COUNT;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_UNIT_COUNT
		{
			get { return _Modify_UNIT_COUNT; }
			set { _Modify_UNIT_COUNT = value; }
		}

        /// <summary>
        /// Double fields compare with !=, which is exact: 1.0 versus 1.0000000001 raises the flag.
        /// </summary>
        private System.Nullable<double> _OPERATE_COUNT;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> OPERATE_COUNT
        {
            get { return _OPERATE_COUNT; }
            set {
                // NaN never equals itself, so assigning NaN raises the flag on every call, even
                // when NaN is already stored.
                if (_OPERATE_COUNT != value)
                {
                    _OPERATE_COUNT = value;
                    this._Modify_OPERATE_COUNT = true;
                }
            }
        }

        private bool _Modify_OPERATE_COUNT;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_OPERATE_COUNT
		{
			get { return _Modify_OPERATE_COUNT; }
			set { _Modify_OPERATE_COUNT = value; }
		}

        /// <summary>
        /// Not computed from OPERATE_COUNT or UNIT_COUNT here; each total is set independently by
        /// whoever fills the record.
        /// </summary>
        private System.Nullable<double> _TOTAL_COUNT;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> TOTAL_COUNT
        {
            get { return _TOTAL_COUNT; }
            set {
                if (_TOTAL_COUNT != value)
                {
                    _TOTAL_COUNT = value;
                    this._Modify_TOTAL_COUNT = true;
                }
            }
        }

        private bool _Modify_TOTAL_COUNT;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_TOTAL_COUNT
		{
			get { return _Modify_TOTAL_COUNT; }
			set { _Modify_TOTAL_COUNT = value; }
		}

        /// <summary>
        /// Like the other prices, this value is stored as given, with no link to PURCHASE_PRICE or
        /// DUTY_PARAGRAPH inside this class.
        /// </summary>
        private System.Nullable<double> _PURCHASE_TAXPRICE;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> PURCHASE_TAXPRICE
        {
            get { return _PURCHASE_TAXPRICE; }
            set {
                if (_PURCHASE_TAXPRICE != value)
                {
                    _PURCHASE_TAXPRICE = value;
                    this._Modify_PURCHASE_TAXPRICE = true;
                }
            }
        }

        private bool _Modify_PURCHASE_TAXPRICE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_PURCHASE_TAXPRICE
		{
			get { return _Modify_PURCHASE_TAXPRICE; }
			set { _Modify_PURCHASE_TAXPRICE = value; }
		}

        /// <summary>
        /// Exact double comparison, as with every nullable double field in this class.
        /// </summary>
        private System.Nullable<double> _PURCHASE_PRICE;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> PURCHASE_PRICE
        {
            get { return _PURCHASE_PRICE; }
            set {
                if (_PURCHASE_PRICE != value)
                {
                    _PURCHASE_PRICE = value;
                    this._Modify_PURCHASE_PRICE = true;
                }
            }
        }

        private bool _Modify_PURCHASE_PRICE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_PURCHASE_PRICE
		{
			get { return _Modify_PURCHASE_PRICE; }
			set { _Modify_PURCHASE_PRICE = value; }
		}

        /// <summary>
        /// TOTAL_TAXPRICE and TOTAL_PRICE have no setter that updates the other, so each keeps its
        /// own flag.
        /// </summary>
        private System.Nullable<double> _TOTAL_TAXPRICE;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> TOTAL_TAXPRICE
        {
            get { return _TOTAL_TAXPRICE; }
            set {
                if (_TOTAL_TAXPRICE != value)
                {
                    _TOTAL_TAXPRICE = value;
                    this._Modify_TOTAL_TAXPRICE = true;
                }
            }
        }

        private bool _Modify_TOTAL_TAXPRICE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_TOTAL_TAXPRICE
		{
			get { return _Modify_TOTAL_TAXPRICE; }
			set { _Modify_TOTAL_TAXPRICE = value; }
		}

        private System.Nullable<double> _TOTAL_PRICE;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> TOTAL_PRICE
        {
            get { return _TOTAL_PRICE; }
            set {
                if (_TOTAL_PRICE != value)
                {
                    _TOTAL_PRICE = value;
                    this._Modify_TOTAL_PRICE = true;
                }
            }
        }

        private bool _Modify_TOTAL_PRICE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_TOTAL_PRICE
		{
			get { return _Modify_TOTAL_PRICE; }
			set { _Modify_TOTAL_PRICE = value; }
		}

        /// <summary>
        /// The max and min prices are independent; no setter here checks that min is not above max.
        /// </summary>
        private System.Nullable<double> _RAWMATERIAL_MAXPRICE;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> RAWMATERIAL_MAXPRICE
        {
            get { return _RAWMATERIAL_MAXPRICE; }
            set {
                if (_RAWMATERIAL_MAXPRICE != value)
                {
                    _RAWMATERIAL_MAXPRICE = value;
                    this._Modify_RAWMATERIAL_MAXPRICE = true;
                }
            }
        }

        private bool _Modify_RAWMATERIAL_MAXPRICE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_MAXPRICE
		{
			get { return _Modify_RAWMATERIAL_MAXPRICE; }
			set { _Modify_RAWMATERIAL_MAXPRICE = value; }
		}

        private System.Nullable<double> _RAWMATERIAL_MINPRICE;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> RAWMATERIAL_MINPRICE
        {
            get { return _RAWMATERIAL_MINPRICE; }
            set {
                if (_RAWMATERIAL_MINPRICE != value)
                {
                    _RAWMATERIAL_MINPRICE = value;
                    this._Modify_RAWMATERIAL_MINPRICE = true;
                }
            }
        }

        private bool _Modify_RAWMATERIAL_MINPRICE;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_MINPRICE
		{
			get { return _Modify_RAWMATERIAL_MINPRICE; }
			set { _Modify_RAWMATERIAL_MINPRICE = value; }
		}

        /// <summary>
        /// Nullable double with the same exact-compare-then-flag rule as the prices.
        /// </summary>
        private System.Nullable<double> _DUTY_PARAGRAPH;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<double> DUTY_PARAGRAPH
        {
            get { return _DUTY_PARAGRAPH; }
            set {
                if (_DUTY_PARAGRAPH != value)
                {
                    _DUTY_PARAGRAPH = value;
                    this._Modify_DUTY_PARAGRAPH = true;
                }
            }
        }

        private bool _Modify_DUTY_PARAGRAPH;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_DUTY_PARAGRAPH
		{
			get { return _Modify_DUTY_PARAGRAPH; }
			set { _Modify_DUTY_PARAGRAPH = value; }
		}

        /// <summary>
        /// Nullable int with the same tracking rule; no set of allowed values is enforced here.
        /// </summary>
        private System.Nullable<int> _MATERIALFLOW;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> MATERIALFLOW
        {
            get { return _MATERIALFLOW; }
            set {
                if (_MATERIALFLOW != value)
                {
                    _MATERIALFLOW = value;
                    this._Modify_MATERIALFLOW = true;
                }
            }
        }

        private bool _Modify_MATERIALFLOW;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_MATERIALFLOW
		{
			get { return _Modify_MATERIALFLOW; }
			set { _Modify_MATERIALFLOW = value; }
		}

        /// <summary>
        /// SUPPLIER_ID and SUPPLIER_NAME are tracked separately, so changing one leaves the other's
        /// flag untouched.
        /// </summary>
        private System.Nullable<int> _SUPPLIER_ID;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> SUPPLIER_ID
        {
            get { return _SUPPLIER_ID; }
            set {
                if (_SUPPLIER_ID != value)
                {
                    _SUPPLIER_ID = value;
                    this._Modify_SUPPLIER_ID = true;
                }
            }
        }

        private bool _Modify_SUPPLIER_ID;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_SUPPLIER_ID
		{
			get { return _Modify_SUPPLIER_ID; }
			set { _Modify_SUPPLIER_ID = value; }
		}

        /// <summary>
        /// Same string rule as the material fields: null and "" are distinct values, so switching
        /// between them raises the flag.
        /// </summary>
        private string _SUPPLIER_NAME;
        [System.Runtime.Serialization.DataMember]
        public string SUPPLIER_NAME
        {
            get { return _SUPPLIER_NAME; }
            set {
                if (_SUPPLIER_NAME != value)
                {
                    _SUPPLIER_NAME = value;
                    this._Modify_SUPPLIER_NAME = true;
                }
            }
        }

        private bool _Modify_SUPPLIER_NAME;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_SUPPLIER_NAME
		{
			get { return _Modify_SUPPLIER_NAME; }
			set { _Modify_SUPPLIER_NAME = value; }
		}

        /// <summary>
        /// Nullable int with the same tracking rule as the other ids.
        /// </summary>
        private System.Nullable<int> _RAWMATERIAL_TYPEID;
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> RAWMATERIAL_TYPEID
        {
            get { return _RAWMATERIAL_TYPEID; }
            set {
                if (_RAWMATERIAL_TYPEID != value)
                {
                    _RAWMATERIAL_TYPEID = value;
                    this._Modify_RAWMATERIAL_TYPEID = true;
                }
            }
        }

        private bool _Modify_RAWMATERIAL_TYPEID;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_RAWMATERIAL_TYPEID
		{
			get { return _Modify_RAWMATERIAL_TYPEID; }
			set { _Modify_RAWMATERIAL_TYPEID = value; }
		}

        /// <summary>
        /// Last tracked field; a description change raises Modify_APPLYDETAIL_DESC just as any
        /// other field's change raises its own flag.
        /// </summary>
        private string _APPLYDETAIL_DESC;
        [System.Runtime.Serialization.DataMember]
        public string APPLYDETAIL_DESC
        {
            get { return _APPLYDETAIL_DESC; }
            set {
                if (_APPLYDETAIL_DESC != value)
                {
                    _APPLYDETAIL_DESC = value;
                    this._Modify_APPLYDETAIL_DESC = true;
                }
            }
        }

        /// <summary>
        /// Like every Modify_ flag, it is a data member that any caller can read or write, so it
        /// can be cleared after the change has been handled.
        /// </summary>
        private bool _Modify_APPLYDETAIL_DESC;
		[System.Runtime.Serialization.DataMember]
        public bool Modify_APPLYDETAIL_DESC
		{
			get { return _Modify_APPLYDETAIL_DESC; }
			set { _Modify_APPLYDETAIL_DESC = value; }
		}

	}
}
