/*
 * Holds one price record as a serializable data contract whose values are all nullable, each
 * paired with a boolean flag that records whether the value was changed. Every value setter
 * compares the new value with the stored one and raises the matching flag only on a real change.
 * Nothing in the class lowers a flag, so callers reset flags through their public setters. The
 * identifier also has an encoded string form that is computed on demand, cached, decoded back when
 * written, and dropped whenever the identifier itself is written.
 */
using System;
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;
namespace SuperMap.RealEstate.SendRec.Storage.Model
{
   /// <summary>
   /// Both interfaces are implemented by the same set of properties, so one instance serves readers
   /// and writers of the record.
   /// </summary>
   [DataContract]
	public class PRICEMEDIUM : IPRICEMEDIUM, IModifyPRICEMEDIUM
    {
		/// <summary>
		/// Cache for the encoded form of _PRICEMEDIUM_ID. Null or empty means it must be recomputed
		/// on the next read.
		/// </summary>
		private string _PRICEMEDIUM_ID_Encrypt;
		private  int? _PRICEMEDIUM_ID;
		/// <summary>
		/// Each _Modify_ field starts false and turns true only when its paired setter sees a
		/// different value. It stays true until a caller sets it back.
		/// </summary>
		private bool _Modify_PRICEMEDIUM_ID;
		private  int? _PRICEMEDIUM_DATE;
		private bool _Modify_PRICEMEDIUM_DATE;
		private  int? _RAWMATERIALBASE_ID;
		private bool _Modify_RAWMATERIALBASE_ID;
		private  string _RAWMATERIAL_NAME;
		private bool _Modify_RAWMATERIAL_NAME;
		private  string _RAWMATERIAL_BARCODE;
		private bool _Modify_RAWMATERIAL_BARCODE;
		private  string _RAWMATERIAL_UNIT;
		private bool _Modify_RAWMATERIAL_UNIT;
		private  double? _RAWMATERIAL_AVGPRICE;
		private bool _Modify_RAWMATERIAL_AVGPRICE;
		private  double? _RAWMATERIAL_MEDIUMPRICE;
		private bool _Modify_RAWMATERIAL_MEDIUMPRICE;
		private  double? _RAWMATERIAL_MINPRICE;
		private bool _Modify_RAWMATERIAL_MINPRICE;
		private  int? _SERVERPART_COUNT;
		private bool _Modify_SERVERPART_COUNT;
		private  int? _SUPPLIER_COUNT;
		private bool _Modify_SUPPLIER_COUNT;
		private  int? _BUSINESS_COUNT;
		private bool _Modify_BUSINESS_COUNT;
		private  double? _STORAGE_OPERATECOUNT;
		private bool _Modify_STORAGE_OPERATECOUNT;
		private  double? _STORAGE_AMOUNT;
		private bool _Modify_STORAGE_AMOUNT;
		private  DateTime? _RECORD_DATE;
		private bool _Modify_RECORD_DATE;
		[DataMember]
		public string PRICEMEDIUM_ID_Encrypt
		{
			// Lazily encodes the identifier with ToEncrypt and keeps the result, so repeated reads
			// reuse the cached string until PRICEMEDIUM_ID is written again.
			get
			{
			if(string.IsNullOrEmpty(_PRICEMEDIUM_ID_Encrypt))
			{
			// Runs when the cache is null or empty, including right after the identifier setter
			// cleared it or after an empty string was written here.
			_PRICEMEDIUM_ID_Encrypt=_PRICEMEDIUM_ID.ToEncrypt();
			}
			return _PRICEMEDIUM_ID_Encrypt;
			}
			set
			{
			// The given string is cached as is. A later read returns it unchanged rather than
			// re-encoding the decoded number.
			_PRICEMEDIUM_ID_Encrypt=value;
			if(!string.IsNullOrEmpty(value))
            {
			// Writes the backing field directly, not the PRICEMEDIUM_ID setter, so
			// Modify_PRICEMEDIUM_ID is not raised and the cache just stored is kept.
			_PRICEMEDIUM_ID=value.ToDecryptInt32();
			}
			else
			{
			// An empty or null string clears the identifier. The empty cache then makes the next
			// read encode the null identifier again.
			_PRICEMEDIUM_ID=null;
			}
			}
		}
		[DataMember]
		public int? PRICEMEDIUM_ID
        {	
            get
            {
				return _PRICEMEDIUM_ID;
            }
            set
            {
			    // The lifted != on int? treats null and null as equal and null versus a number as
			    // different. Setting 5 over null raises the flag, while setting 5 over 5 does not.
			    if (_PRICEMEDIUM_ID != value )
                {
                    _PRICEMEDIUM_ID = value;
					_Modify_PRICEMEDIUM_ID=true;
                }
			// Runs even when the value is unchanged, so the encoded form is always rebuilt from
			// the current identifier on its next read.
			_PRICEMEDIUM_ID_Encrypt=null;
            }
		}
		/// <summary>
		/// Exposed as a data member with a public setter, so the flag travels with the record and
		/// can be cleared or forced by callers.
		/// </summary>
		[DataMember]
		public bool Modify_PRICEMEDIUM_ID
        {	
            get
            {
				return _Modify_PRICEMEDIUM_ID;
            }
            set
            {
                _Modify_PRICEMEDIUM_ID = value;
            }
		}
		[DataMember]
		public int? PRICEMEDIUM_DATE
        {	
            get
            {
				return _PRICEMEDIUM_DATE;
            }
            set
            {
			    // Same change test as the identifier, but this property has no encoded companion,
			    // so only the flag is touched.
			    if (_PRICEMEDIUM_DATE != value )
                {
                    _PRICEMEDIUM_DATE = value;
					_Modify_PRICEMEDIUM_DATE=true;
                }
            }
		}
		[DataMember]
		public bool Modify_PRICEMEDIUM_DATE
        {	
            get
            {
				return _Modify_PRICEMEDIUM_DATE;
            }
            set
            {
                _Modify_PRICEMEDIUM_DATE = value;
            }
		}
		[DataMember]
		public int? RAWMATERIALBASE_ID
        {	
            get
            {
				return _RAWMATERIALBASE_ID;
            }
            set
            {
			    if (_RAWMATERIALBASE_ID != value )
                {
                    _RAWMATERIALBASE_ID = value;
					_Modify_RAWMATERIALBASE_ID=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIALBASE_ID
        {	
            get
            {
				return _Modify_RAWMATERIALBASE_ID;
            }
            set
            {
                _Modify_RAWMATERIALBASE_ID = value;
            }
		}
		[DataMember]
		public string RAWMATERIAL_NAME
        {	
            get
            {
				return _RAWMATERIAL_NAME;
            }
            set
            {
			    // String != compares contents, not references, so assigning an equal string built
			    // elsewhere leaves the flag untouched. Null versus "" counts as a change.
			    if (_RAWMATERIAL_NAME != value )
                {
                    _RAWMATERIAL_NAME = value;
					_Modify_RAWMATERIAL_NAME=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIAL_NAME
        {	
            get
            {
				return _Modify_RAWMATERIAL_NAME;
            }
            set
            {
                _Modify_RAWMATERIAL_NAME = value;
            }
		}
		[DataMember]
		public string RAWMATERIAL_BARCODE
        {	
            get
            {
				return _RAWMATERIAL_BARCODE;
            }
            set
            {
			    if (_RAWMATERIAL_BARCODE != value )
                {
                    _RAWMATERIAL_BARCODE = value;
					_Modify_RAWMATERIAL_BARCODE=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIAL_BARCODE
        {	
            get
            {
				return _Modify_RAWMATERIAL_BARCODE;
            }
            set
            {
                _Modify_RAWMATERIAL_BARCODE = value;
            }
		}
		[DataMember]
		public string RAWMATERIAL_UNIT
        {	
            get
            {
				return _RAWMATERIAL_UNIT;
            }
            set
            {
			    if (_RAWMATERIAL_UNIT != value )
                {
                    _RAWMATERIAL_UNIT = value;
					_Modify_RAWMATERIAL_UNIT=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIAL_UNIT
        {	
            get
            {
				return _Modify_RAWMATERIAL_UNIT;
            }
            set
            {
                _Modify_RAWMATERIAL_UNIT = value;
            }
		}
		[DataMember]
		public double? RAWMATERIAL_AVGPRICE
        {	
            get
            {
				return _RAWMATERIAL_AVGPRICE;
            }
            set
            {
			    // Example: null to 12.5 raises the flag. Writing 12.5 again leaves the flag as it
			    // was, even if a caller had reset it to false.
			    if (_RAWMATERIAL_AVGPRICE != value )
                {
                    _RAWMATERIAL_AVGPRICE = value;
					_Modify_RAWMATERIAL_AVGPRICE=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIAL_AVGPRICE
        {	
            get
            {
				return _Modify_RAWMATERIAL_AVGPRICE;
            }
            set
            {
                _Modify_RAWMATERIAL_AVGPRICE = value;
            }
		}
		[DataMember]
		public double? RAWMATERIAL_MEDIUMPRICE
        {	
            get
            {
				return _RAWMATERIAL_MEDIUMPRICE;
            }
            set
            {
			    if (_RAWMATERIAL_MEDIUMPRICE != value )
                {
                    _RAWMATERIAL_MEDIUMPRICE = value;
					_Modify_RAWMATERIAL_MEDIUMPRICE=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIAL_MEDIUMPRICE
        {	
            get
            {
				return _Modify_RAWMATERIAL_MEDIUMPRICE;
            }
            set
            {
                _Modify_RAWMATERIAL_MEDIUMPRICE = value;
            }
		}
		[DataMember]
		public double? RAWMATERIAL_MINPRICE
        {	
            get
            {
				return _RAWMATERIAL_MINPRICE;
            }
            set
            {
			    if (_RAWMATERIAL_MINPRICE != value )
                {
                    _RAWMATERIAL_MINPRICE = value;
					_Modify_RAWMATERIAL_MINPRICE=true;
                }
            }
		}
		[DataMember]
		public bool Modify_RAWMATERIAL_MINPRICE
        {	
            get
            {
				return _Modify_RAWMATERIAL_MINPRICE;
            }
            set
            {
                _Modify_RAWMATERIAL_MINPRICE = value;
            }
		}
		/// <summary>
		/// Count fields follow the same pattern: the flag goes up only on a change, and a null
		/// assignment over a number also counts as a change.
		/// </summary>
		[DataMember]
		public int? SERVERPART_COUNT
        {	
            get
            {
				return _SERVERPART_COUNT;
            }
            set
            {
			    if (_SERVERPART_COUNT != value )
                {
                    _SERVERPART_COUNT = value;
					_Modify_SERVERPART_COUNT=true;
                }
            }
		}
		[DataMember]
		public bool Modify_SERVERPART_COUNT
        {	
            get
            {
				return _Modify_SERVERPART_COUNT;
            }
            set
            {
                _Modify_SERVERPART_COUNT = value;
            }
		}
		[DataMember]
		public int? SUPPLIER_COUNT
        {	
            get
            {
				return _SUPPLIER_COUNT;
            }
            set
            {
			    if (_SUPPLIER_COUNT != value )
                {
                    _SUPPLIER_COUNT = value;
					_Modify_SUPPLIER_COUNT=true;
                }
            }
		}
		[DataMember]
		public bool Modify_SUPPLIER_COUNT
        {	
            get
            {
				return _Modify_SUPPLIER_COUNT;
            }
            set
            {
                _Modify_SUPPLIER_COUNT = value;
            }
		}
		[DataMember]
		public int? BUSINESS_COUNT
        {	
            get
            {
				return _BUSINESS_COUNT;
            }
            set
            {
			    if (_BUSINESS_COUNT != value )
                {
                    _BUSINESS_COUNT = value;
					_Modify_BUSINESS_COUNT=true;
                }
            }
		}
		[DataMember]
		public bool Modify_BUSINESS_COUNT
        {	
            get
            {
				return _Modify_BUSINESS_COUNT;
            }
            set
            {
                _Modify_BUSINESS_COUNT = value;
            }
		}
		[DataMember]
		public double? STORAGE_OPERATECOUNT
        {	
            get
            {
				return _STORAGE_OPERATECOUNT;
            }
            set
            {
			    // Stored as double? unlike the int? counts above, so fractional quantities are
			    // kept without rounding.
			    if (_STORAGE_OPERATECOUNT != value )
                {
                    _STORAGE_OPERATECOUNT = value;
					_Modify_STORAGE_OPERATECOUNT=true;
                }
            }
		}
		[DataMember]
		public bool Modify_STORAGE_OPERATECOUNT
        {	
            get
            {
				return _Modify_STORAGE_OPERATECOUNT;
            }
            set
            {
                _Modify_STORAGE_OPERATECOUNT = value;
            }
		}
		[DataMember]
		public double? STORAGE_AMOUNT
        {	
            get
            {
				return _STORAGE_AMOUNT;
            }
            set
            {
			    if (_STORAGE_AMOUNT != value )
                {
                    _STORAGE_AMOUNT = value;
					_Modify_STORAGE_AMOUNT=true;
                }
            }
		}
		[DataMember]
		public bool Modify_STORAGE_AMOUNT
        {	
            get
            {
				return _Modify_STORAGE_AMOUNT;
            }
            set
            {
                _Modify_STORAGE_AMOUNT = value;
            }
		}
		[DataMember]
		public DateTime? RECORD_DATE
        {	
            get
            {
				return _RECORD_DATE;
            }
            set
            {
			    // DateTime equality compares ticks only, so two values at the same instant but
			    // with different Kind are treated as equal and do not raise the flag.
			    if (_RECORD_DATE != value )
                {
                    _RECORD_DATE = value;
					_Modify_RECORD_DATE=true;
                }
            }
		}
		/// <summary>
		/// Last of the flag properties. Together the flags let a consumer tell which of the values
		/// were actually assigned a new value since the flags were last cleared.
		/// </summary>
		[DataMember]
		public bool Modify_RECORD_DATE
        {	
            get
            {
				return _Modify_RECORD_DATE;
            }
            set
            {
                _Modify_RECORD_DATE = value;
            }
		}
		
 	}
}
