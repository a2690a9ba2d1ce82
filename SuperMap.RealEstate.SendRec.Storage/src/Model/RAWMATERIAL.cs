/*
 * Holds one raw-material record as a serializable data contract in which every stored value is
 * paired with a Modify_ flag. Each value setter compares the incoming value with the current one
 * and raises the matching flag only when they differ. The flags therefore show which fields were
 * given a different value since they were last cleared, and callers may also set or clear any flag
 * directly. The record ID also has a string form that is derived lazily from the numeric ID and
 * cached, and assigning that string sets the numeric ID by decryption.
 */
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System;
				
namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// 原材料 Model
	/// </summary>
	[DataContract]
	public class RAWMATERIAL : IRAWMATERIAL, IModifyRAWMATERIAL
	{
		/// <summary>
		/// Cached string form of the ID. A null or empty value means it has not been derived yet,
		/// so the getter derives it again on the next read.
		/// </summary>
		private string _RAWMATERIAL_ID_Encrypt;
		private int? _RAWMATERIAL_ID;
		/// <summary>
		/// Each _Modify_ field starts false. It becomes true only when its property setter sees a
		/// changed value or when the Modify_ property is assigned explicitly.
		/// </summary>
		private bool _Modify_RAWMATERIAL_ID;

		private int? _RAWMATERIALBASE_ID;
		private bool _Modify_RAWMATERIALBASE_ID;

		private int? _RAWMATERIAL_TYPEID;
		private bool _Modify_RAWMATERIAL_TYPEID;

		private string _RAWMATERIAL_NAME;
		private bool _Modify_RAWMATERIAL_NAME;

		private string _RAWMATERIAL_CODE;
		private bool _Modify_RAWMATERIAL_CODE;

		private string _RAWMATERIAL_BARCODE;
		private bool _Modify_RAWMATERIAL_BARCODE;

		private string _RAWMATERIAL_RULE;
		private bool _Modify_RAWMATERIAL_RULE;

		private string _RAWMATERIAL_UNIT;
		private bool _Modify_RAWMATERIAL_UNIT;

		private double? _RAWMATERIAL_PURCHASEPRICE;
		private bool _Modify_RAWMATERIAL_PURCHASEPRICE;

		private double? _FLOATING_RATIO;
		private bool _Modify_FLOATING_RATIO;

		private double? _RAWMATERIAL_MAXPRICE;
		private bool _Modify_RAWMATERIAL_MAXPRICE;

		private double? _DOWNWARDFLOATING_RATIO;
		private bool _Modify_DOWNWARDFLOATING_RATIO;

		private double? _RAWMATERIAL_MINPRICE;
		private bool _Modify_RAWMATERIAL_MINPRICE;

		private int? _SERVERPART_ID;
		private bool _Modify_SERVERPART_ID;

		private int? _RAWMATERIAL_STATE;
		private bool _Modify_RAWMATERIAL_STATE;

		private DateTime? _OPERATE_DATE;
		private bool _Modify_OPERATE_DATE;

		private string _RAWMATERIAL_DESC;
		private bool _Modify_RAWMATERIAL_DESC;

		private double? _UNIT_COUNT;
		private bool _Modify_UNIT_COUNT;

		private double? _MARKET_PRICE;
		private bool _Modify_MARKET_PRICE;

		private short? _CHECK_STATE;
		private bool _Modify_CHECK_STATE;

        /// <summary>
        /// 原材料ID(加密)
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_ID_Encrypt 
        { 
            // Derives the string form on first read and keeps it until RAWMATERIAL_ID or this
            // property is assigned. If the derived result is itself empty, the derivation runs
            // again on every read.
            get
            {
                if (string.IsNullOrEmpty(_RAWMATERIAL_ID_Encrypt))
                {
                    _RAWMATERIAL_ID_Encrypt = _RAWMATERIAL_ID.ToEncrypt();
                }
                
                return _RAWMATERIAL_ID_Encrypt; 
            }
            // Stores the given string as the cache without deriving it again, so a later read
            // returns exactly what was assigned here.
            set
            {
                _RAWMATERIAL_ID_Encrypt = value;

                if (!string.IsNullOrEmpty(value))
                {
                    // Writes the backing field directly instead of going through RAWMATERIAL_ID.
                    // Assigning the string form therefore never raises Modify_RAWMATERIAL_ID and
                    // never clears the cache just stored.
                    _RAWMATERIAL_ID = value.ToDecryptInt32();
                }
                else
                {
					// Null or empty input clears the numeric ID as well, again without touching
					// the modify flag.
					_RAWMATERIAL_ID = null;
                }
            }
        }

        /// <summary>
        /// 原材料ID
        /// </summary>
        [DataMember]
		public int? RAWMATERIAL_ID 
        { 
            get
            {
                return _RAWMATERIAL_ID;
            }
            set
            {
                // Lifted nullable comparison decides the change. Going from null to 7 or from 7 to
                // 8 raises the flag, while 7 to 7 or null to null leaves the flag as it was.
                if (_RAWMATERIAL_ID != value)
                {
					_RAWMATERIAL_ID = value;
					_Modify_RAWMATERIAL_ID = true;
                }
				// Runs even when the value is unchanged. Any assignment, including the same value,
				// discards the cached string form, and the next read derives it from the current
				// ID.
				_RAWMATERIAL_ID_Encrypt = null;
            }
        }
		/// <summary>
		/// As a data member, the flag is serialized and restored together with the record, so the
		/// change state travels alongside the values.
		/// </summary>
		[DataMember]
		public bool Modify_RAWMATERIAL_ID 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_ID; 
			}
			set
			{
				// Assigning the flag never touches the value. Clearing it keeps the data as it is,
				// and setting it true marks the field as changed even when the value is the same.
				_Modify_RAWMATERIAL_ID = value;
			}
		}



        /// <summary>
        /// 原材料分类ID
        /// </summary>
        [DataMember]
		public int? RAWMATERIALBASE_ID 
        { 
            get
            {
                return _RAWMATERIALBASE_ID;
            }
            set
            {
                // Uses the same change test as the ID, but no derived form depends on this value,
                // so nothing else is reset.
                if (_RAWMATERIALBASE_ID != value)
                {
					_RAWMATERIALBASE_ID = value;
					_Modify_RAWMATERIALBASE_ID = true;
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



        /// <summary>
        /// 类型ID
        /// </summary>
        [DataMember]
		public int? RAWMATERIAL_TYPEID 
        { 
            get
            {
                return _RAWMATERIAL_TYPEID;
            }
            set
            {
                // A flag raised here stays true after further assignments. Changing 3 to 4 and
                // then back to 3 still leaves the field marked as changed.
                if (_RAWMATERIAL_TYPEID != value)
                {
					_RAWMATERIAL_TYPEID = value;
					_Modify_RAWMATERIAL_TYPEID = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_TYPEID 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_TYPEID; 
			}
			set
			{
				_Modify_RAWMATERIAL_TYPEID = value;
			}
		}



        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
		public string RAWMATERIAL_NAME 
        { 
            get
            {
                return _RAWMATERIAL_NAME;
            }
            set
            {
                // String inequality is ordinal value comparison. "A" to "a" counts as a change, an
                // equal string held in a different instance does not, and null and the empty
                // string count as different values.
                if (_RAWMATERIAL_NAME != value)
                {
					_RAWMATERIAL_NAME = value;
					_Modify_RAWMATERIAL_NAME = true;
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



        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
		public string RAWMATERIAL_CODE 
        { 
            get
            {
                return _RAWMATERIAL_CODE;
            }
            set
            {
                // Follows the same ordinal rule as the name. Setting an identical code again
                // leaves Modify_RAWMATERIAL_CODE unchanged.
                if (_RAWMATERIAL_CODE != value)
                {
					_RAWMATERIAL_CODE = value;
					_Modify_RAWMATERIAL_CODE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_CODE 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_CODE; 
			}
			set
			{
				_Modify_RAWMATERIAL_CODE = value;
			}
		}



        /// <summary>
        /// 条形码
        /// </summary>
        [DataMember]
		public string RAWMATERIAL_BARCODE 
        { 
            get
            {
                return _RAWMATERIAL_BARCODE;
            }
            set
            {
                // No format or length check is made, so any string, including null, is stored and
                // compared as given.
                if (_RAWMATERIAL_BARCODE != value)
                {
					_RAWMATERIAL_BARCODE = value;
					_Modify_RAWMATERIAL_BARCODE = true;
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



        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
		public string RAWMATERIAL_RULE 
        { 
            get
            {
                return _RAWMATERIAL_RULE;
            }
            set
            {
                // Reverting to the earlier text does not clear the flag, because the setter only
                // ever raises it. A caller that wants it cleared must assign
                // Modify_RAWMATERIAL_RULE.
                if (_RAWMATERIAL_RULE != value)
                {
					_RAWMATERIAL_RULE = value;
					_Modify_RAWMATERIAL_RULE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_RULE 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_RULE; 
			}
			set
			{
				_Modify_RAWMATERIAL_RULE = value;
			}
		}



        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
		public string RAWMATERIAL_UNIT 
        { 
            get
            {
                return _RAWMATERIAL_UNIT;
            }
            set
            {
                // Uses the same rule as the other string fields. Nothing here links the unit to
                // UNIT_COUNT, so each can change without the other.
                if (_RAWMATERIAL_UNIT != value)
                {
					_RAWMATERIAL_UNIT = value;
					_Modify_RAWMATERIAL_UNIT = true;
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



        /// <summary>
        /// 采购价
        /// </summary>
        [DataMember]
		public double? RAWMATERIAL_PURCHASEPRICE 
        { 
            get
            {
                return _RAWMATERIAL_PURCHASEPRICE;
            }
            set
            {
                // Double comparison is exact. 0.1 + 0.2 and 0.3 differ, so that assignment raises
                // the flag. NaN never equals itself, so assigning NaN raises the flag even when
                // NaN is already stored.
                if (_RAWMATERIAL_PURCHASEPRICE != value) 
				{
					_RAWMATERIAL_PURCHASEPRICE = value;
					_Modify_RAWMATERIAL_PURCHASEPRICE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_PURCHASEPRICE 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_PURCHASEPRICE; 
			}
			set
			{
				_Modify_RAWMATERIAL_PURCHASEPRICE = value;
			}
		}



        /// <summary>
        /// 上浮比例
        /// </summary>
        [DataMember]
		public double? FLOATING_RATIO 
        { 
            get
            {
                return _FLOATING_RATIO;
            }
            set
            {
                // The ratio is stored on its own. Nothing here recomputes the purchase, maximum or
                // minimum price when it changes.
                if (_FLOATING_RATIO != value) 
				{
					_FLOATING_RATIO = value;
					_Modify_FLOATING_RATIO = true;
                }
            }
        }
		[DataMember]
		public bool Modify_FLOATING_RATIO 
		{ 
			get 
			{ 
				return _Modify_FLOATING_RATIO; 
			}
			set
			{
				_Modify_FLOATING_RATIO = value;
			}
		}



        /// <summary>
        /// 于最高价
        /// </summary>
        [DataMember]
		public double? RAWMATERIAL_MAXPRICE 
        { 
            get
            {
                return _RAWMATERIAL_MAXPRICE;
            }
            set
            {
                // Not derived from the purchase price and FLOATING_RATIO. With a price of 100 and
                // a ratio of 0.1, this stays whatever value was last assigned.
                if (_RAWMATERIAL_MAXPRICE != value) 
				{
					_RAWMATERIAL_MAXPRICE = value;
					_Modify_RAWMATERIAL_MAXPRICE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_MAXPRICE 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_MAXPRICE; 
			}
			set
			{
				_Modify_RAWMATERIAL_MAXPRICE = value;
			}
		}



        /// <summary>
        /// 下浮比例
        /// </summary>
        [DataMember]
		public double? DOWNWARDFLOATING_RATIO 
        { 
            get
            {
                return _DOWNWARDFLOATING_RATIO;
            }
            set
            {
                // Stored independently of the minimum price, with no range check, so negative
                // values and values above 1 are kept as given.
                if (_DOWNWARDFLOATING_RATIO != value) 
				{
					_DOWNWARDFLOATING_RATIO = value;
					_Modify_DOWNWARDFLOATING_RATIO = true;
                }
            }
        }
		[DataMember]
		public bool Modify_DOWNWARDFLOATING_RATIO 
		{ 
			get 
			{ 
				return _Modify_DOWNWARDFLOATING_RATIO; 
			}
			set
			{
				_Modify_DOWNWARDFLOATING_RATIO = value;
			}
		}



        /// <summary>
        /// 于最低价
        /// </summary>
        [DataMember]
		public double? RAWMATERIAL_MINPRICE 
        { 
            get
            {
                return _RAWMATERIAL_MINPRICE;
            }
            set
            {
                // No ordering against RAWMATERIAL_MAXPRICE is enforced, so a minimum above the
                // maximum is accepted and flagged like any other change.
                if (_RAWMATERIAL_MINPRICE != value) 
				{
					_RAWMATERIAL_MINPRICE = value;
					_Modify_RAWMATERIAL_MINPRICE = true;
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
        /// 门店ID
        /// </summary>
        [DataMember]
		public int? SERVERPART_ID 
        { 
            get
            {
                return _SERVERPART_ID;
            }
            set
            {
                // Accepts null and any integer. The flag rises only when the new ID differs from
                // the stored one.
                if (_SERVERPART_ID != value)
                {
					_SERVERPART_ID = value;
					_Modify_SERVERPART_ID = true;
                }
            }
        }
		[DataMember]
		public bool Modify_SERVERPART_ID 
		{ 
			get 
			{ 
				return _Modify_SERVERPART_ID; 
			}
			set
			{
				_Modify_SERVERPART_ID = value;
			}
		}



        /// <summary>
        /// 状态(0:启用;1:暂时禁用;2:废弃)
        /// </summary>
        [DataMember]
		public int? RAWMATERIAL_STATE 
        { 
            get
            {
                return _RAWMATERIAL_STATE;
            }
            set
            {
                // The setter accepts any integer or null, including values outside the documented
                // states, and applies the usual change test.
                if (_RAWMATERIAL_STATE != value) 
				{
					_RAWMATERIAL_STATE = value;
					_Modify_RAWMATERIAL_STATE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_STATE 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_STATE; 
			}
			set
			{
				_Modify_RAWMATERIAL_STATE = value;
			}
		}



        /// <summary>
        /// 最后操作时间
        /// </summary>
        [DataMember]
		public DateTime? OPERATE_DATE 
        { 
            get
            {
                return _OPERATE_DATE;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Two values for the same tick
                // count but different Kind count as unchanged and do not raise the flag.
                if (_OPERATE_DATE != value) 
				{
					_OPERATE_DATE = value;
					_Modify_OPERATE_DATE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_OPERATE_DATE 
		{ 
			get 
			{ 
				return _Modify_OPERATE_DATE; 
			}
			set
			{
				_Modify_OPERATE_DATE = value;
			}
		}



        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
		public string RAWMATERIAL_DESC 
        { 
            get
            {
                return _RAWMATERIAL_DESC;
            }
            set
            {
                // Uses the same string rule as the other text fields. A null description replacing
                // text counts as a change.
                if (_RAWMATERIAL_DESC != value)
                {
					_RAWMATERIAL_DESC = value;
					_Modify_RAWMATERIAL_DESC = true;
                }
            }
        }
		[DataMember]
		public bool Modify_RAWMATERIAL_DESC 
		{ 
			get 
			{ 
				return _Modify_RAWMATERIAL_DESC; 
			}
			set
			{
				_Modify_RAWMATERIAL_DESC = value;
			}
		}

        /// <summary>
        /// 单位换算
        /// </summary>
        [DataMember]
		public double? UNIT_COUNT 
        { 
            get
            {
                return _UNIT_COUNT;
            }
            set
            {
                // No check for zero or negative amounts is made here, so a count of 0 is stored
                // and flagged like any other value.
                if (_UNIT_COUNT != value)
                {
					_UNIT_COUNT = value;
					_Modify_UNIT_COUNT = true;
                }
            }
        }
		[DataMember]
		public bool Modify_UNIT_COUNT 
		{ 
			get 
			{ 
				return _Modify_UNIT_COUNT; 
			}
			set
			{
				_Modify_UNIT_COUNT = value;
			}
		}


        /// <summary>
        /// 参考市价
        /// </summary>
        [DataMember]
		public double? MARKET_PRICE 
        { 
            get
            {
                return _MARKET_PRICE;
            }
            set
            {
                // Uses exact double comparison, like the other prices, and is independent of the
                // purchase price and both price bounds.
                if (_MARKET_PRICE != value)
                {
					_MARKET_PRICE = value;
					_Modify_MARKET_PRICE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_MARKET_PRICE 
		{ 
			get 
			{ 
				return _Modify_MARKET_PRICE; 
			}
			set
			{
				_Modify_MARKET_PRICE = value;
			}
		}


        /// <summary>
        /// 校核状态
        /// </summary>
        [DataMember]
		public short? CHECK_STATE 
        { 
            get
            {
                return _CHECK_STATE;
            }
            set
            {
                // A short? lifted comparison: null to 0 raises the flag, while assigning 0 again
                // leaves it as it was.
                if (_CHECK_STATE != value)
                {
					_CHECK_STATE = value;
					_Modify_CHECK_STATE = true;
                }
            }
        }
		[DataMember]
		public bool Modify_CHECK_STATE 
		{ 
			get 
			{ 
				return _Modify_CHECK_STATE; 
			}
			set
			{
				// Like every other flag, it can be reset to false by a caller once the change it
				// records has been handled.
				_Modify_CHECK_STATE = value;
			}
		}
	}
}
