/*
 * Holds one serializable record of nullable values together with a change flag for each value. The
 * values are identifiers, names and codes, plus many double quantities grouped by name prefix:
 * purchase, sell, transfer, receive, back, overplus, loss/profit and gross profit. Every value
 * setter compares the incoming value with the stored one and raises the matching flag only when
 * they differ. The flags therefore record which members have been given a new value since they
 * were last cleared. Nothing in the class lowers a flag itself; callers reset flags through the
 * public Modify_ properties. The record id also has an encrypted string form cached beside it:
 * reading that form derives it from the id, writing it decodes back into the id, and writing the
 * id discards the cache.
 */
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    //进销存统计表

    [DataContractAttribute()] //数据契约
    public class INSALES_STATISTIC : IINSALES_STATISTIC, IModifyINSALES_STATISTIC
    {
        #region 数据成员
        /// <summary>
        /// Cache of the encrypted string form of the id. Null or empty means it has not been
        /// derived yet, and the getter fills it in on first read. Unlike every other value field,
        /// it has no Modify_ flag of its own.
        /// </summary>
        private string _INSALES_STATISTIC_ID_Encrypt;
        /// <summary>
        /// Record id as int?. Two setters write it, INSALES_STATISTIC_ID and
        /// INSALES_STATISTIC_ID_Encrypt, but only the former raises _Modify_INSALES_STATISTIC_ID.
        /// </summary>
        private int? _INSALES_STATISTIC_ID;
        /// <summary>
        /// Every value field is paired with a flag like this one, and all flags start false. A
        /// freshly built object therefore reports no member as changed until a setter sees a value
        /// different from the stored one.
        /// </summary>
        private bool _Modify_INSALES_STATISTIC_ID = false;
        /// <summary>
        /// Being int?, "no value" is distinct from 0. Assigning 0 while the field is null counts as
        /// a change and raises the flag.
        /// </summary>
        private int? _CHECKRAWMATERIAL_ID;
        private bool _Modify_CHECKRAWMATERIAL_ID = false;
        private int? _SERVERPART_ID;
        private bool _Modify_SERVERPART_ID = false;
        /// <summary>
        /// String fields are compared with !=, which compares content ordinally and
        /// case-sensitively. An equal string from another instance is not a change, while null and
        /// an empty string count as different values.
        /// </summary>
        private string _SERVERPART_NAME;
        private bool _Modify_SERVERPART_NAME = false;
        private string _PROVINCE_CODE;
        private bool _Modify_PROVINCE_CODE = false;
        private int? _SERVERPARTSHOP_ID;
        private bool _Modify_SERVERPARTSHOP_ID = false;
        private string _SHOPNAME;
        private bool _Modify_SHOPNAME = false;
        private int? _RAWMATERIAL_ID;
        private bool _Modify_RAWMATERIAL_ID = false;
        private string _RAWMATERIAL_TYPEID;
        private bool _Modify_RAWMATERIAL_TYPEID = false;
        private string _RAWMATERIAL_TYPENAME;
        private bool _Modify_RAWMATERIAL_TYPENAME = false;
        private string _RAWMATERIAL_CODE;
        private bool _Modify_RAWMATERIAL_CODE = false;
        private string _RAWMATERIAL_NAME;
        private bool _Modify_RAWMATERIAL_NAME = false;
        private string _RAWMATERIAL_BARCODE;
        private bool _Modify_RAWMATERIAL_BARCODE = false;
        private string _RAWMATERIAL_UNIT;
        private bool _Modify_RAWMATERIAL_UNIT = false;
        private string _RAWMATERIAL_RULE;
        private bool _Modify_RAWMATERIAL_RULE = false;
        /// <summary>
        /// The double? fields from here on use the lifted != operator. Null equals null and 0.0
        /// equals -0.0, so those assignments leave the flag alone, but NaN never equals itself, so
        /// assigning NaN raises the flag every time.
        /// </summary>
        private double? _RAWMATERIAL_PURCHASEPRICE;
        private bool _Modify_RAWMATERIAL_PURCHASEPRICE = false;
        private double? _PURCHASE_COUNT;
        private bool _Modify_PURCHASE_COUNT = false;
        private double? _PURCHASE_TAXPRICE;
        private bool _Modify_PURCHASE_TAXPRICE = false;
        private double? _PURCHASE_TOTALTAXPRICE;
        private bool _Modify_PURCHASE_TOTALTAXPRICE = false;
        private double? _PURCHASE_PRICE;
        private bool _Modify_PURCHASE_PRICE = false;
        private double? _PURCHASE_TOTALPRICE;
        private bool _Modify_PURCHASE_TOTALPRICE = false;
        private double? _SELL_COUNT;
        private bool _Modify_SELL_COUNT = false;
        private double? _SELL_UNITTAXPRICE;
        private bool _Modify_SELL_UNITTAXPRICE = false;
        private double? _SELL_TOTALTAXPRICE;
        private bool _Modify_SELL_TOTALTAXPRICE = false;
        private double? _SELL_UNITPRICE;
        private bool _Modify_SELL_UNITPRICE = false;
        private double? _SELL_TOTALPRICE;
        private bool _Modify_SELL_TOTALPRICE = false;
        private double? _SELL_COST;
        private bool _Modify_SELL_COST = false;
        private double? _SELL_COSTPRICE;
        private bool _Modify_SELL_COSTPRICE = false;
        private double? _TRANSFER_COUNT;
        private bool _Modify_TRANSFER_COUNT = false;
        private double? _TRANSFER_AMOUNT;
        private bool _Modify_TRANSFER_AMOUNT = false;
        private double? _TRANSFER_PRICE;
        private bool _Modify_TRANSFER_PRICE = false;
        private double? _RECEIVE_COUNT;
        private bool _Modify_RECEIVE_COUNT = false;
        private double? _RECEIVE_AMOUNT;
        private bool _Modify_RECEIVE_AMOUNT = false;
        private double? _RECEIVE_PRICE;
        private bool _Modify_RECEIVE_PRICE = false;
        private double? _BACK_COUNT;
        private bool _Modify_BACK_COUNT = false;
        private double? _BACK_AMOUNT;
        private bool _Modify_BACK_AMOUNT = false;
        private double? _BACK_PRICE;
        private bool _Modify_BACK_PRICE = false;
        private double? _LAST_OVERPLUSCOUNT;
        private bool _Modify_LAST_OVERPLUSCOUNT = false;
        private double? _LAST_OVERPLUSAMOUNT;
        private bool _Modify_LAST_OVERPLUSAMOUNT = false;
        private double? _LAST_OVERPLUSPRICE;
        private bool _Modify_LAST_OVERPLUSPRICE = false;
        private double? _OVERPLUSCOUNT;
        private bool _Modify_OVERPLUSCOUNT = false;
        private double? _OVERPLUS_AMOUNT;
        private bool _Modify_OVERPLUS_AMOUNT = false;
        private double? _OVERPLUS_PRICE;
        private bool _Modify_OVERPLUS_PRICE = false;
        private double? _LOSSPROFIT_COUNT;
        private bool _Modify_LOSSPROFIT_COUNT = false;
        private double? _LOSSPROFIT_AMOUNT;
        private bool _Modify_LOSSPROFIT_AMOUNT = false;
        private double? _LOSSPROFIT_PRICE;
        private bool _Modify_LOSSPROFIT_PRICE = false;
        private double? _GROSS_PROFIT;
        private bool _Modify_GROSS_PROFIT = false;
        private double? _GROSS_PROFITPRICE;
        private bool _Modify_GROSS_PROFITPRICE = false;
        /// <summary>
        /// Kept as long? with no conversion in this class; whatever encoding callers use for this
        /// value passes through unchanged.
        /// </summary>
        private long? _CHECKDATE;
        private bool _Modify_CHECKDATE = false;
        /// <summary>
        /// Last value/flag pair. Every member above follows the same layout: a field, a flag, a
        /// comparing property and a plain Modify_ property.
        /// </summary>
        private string _INSALES_STATISTIC_DESC;
        private bool _Modify_INSALES_STATISTIC_DESC = false;
        #endregion

        #region 属性
        /// <summary>
        /// Marked as a data member, so the encrypted id is written together with the plain id and
        /// all flags when the object is serialized.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string INSALES_STATISTIC_ID_Encrypt
        {
            // Reading this property can change the cache but never the id or any flag.
            get
            {
                // IsNullOrEmpty is used instead of a null check, so an empty cached string is
                // treated as not yet derived and is recomputed from the current id.
                if (string.IsNullOrEmpty(_INSALES_STATISTIC_ID_Encrypt))
                    _INSALES_STATISTIC_ID_Encrypt = _INSALES_STATISTIC_ID.ToEncrypt();
                return _INSALES_STATISTIC_ID_Encrypt;
            }
            // When both the plain id and this property are restored from serialized data,
            // whichever setter runs last decides the stored id.
            set
            {
                // The incoming string is cached as given before decoding, so a later read returns
                // exactly what was set rather than a freshly derived string.
                _INSALES_STATISTIC_ID_Encrypt = value;
                // Null or empty clears the id to null. Any other string is decoded by
                // ToDecryptInt32 and written straight into the field, bypassing
                // INSALES_STATISTIC_ID, so Modify_INSALES_STATISTIC_ID keeps whatever value it
                // had.
                if (!string.IsNullOrEmpty(value))
                    _INSALES_STATISTIC_ID = value.ToDecryptInt32();
                else
                    _INSALES_STATISTIC_ID = null;
            }
        }
        [DataMemberAttribute()] //数据成员
        public int? INSALES_STATISTIC_ID
        {
            // Returns the field directly. A value written through the encrypted setter is visible
            // here immediately, even though no flag recorded it.
            get { return _INSALES_STATISTIC_ID; }
            set
            {
                // With the id at 7, assigning 7 leaves the flag untouched, while assigning 8 or
                // null stores the value and raises it. The flag then stays true even if 7 is
                // assigned back later.
                if (_INSALES_STATISTIC_ID != value)
                {
                    _INSALES_STATISTIC_ID = value;
                    // The flag is raised only after the value is stored. It is never lowered here,
                    // so several changes in a row leave it true just as one change does.
                    _Modify_INSALES_STATISTIC_ID = true;
                }
                // This runs on every assignment, equal or not. The next read of
                // INSALES_STATISTIC_ID_Encrypt therefore derives a fresh string from whatever id
                // is now held.
                _INSALES_STATISTIC_ID_Encrypt = null;
            }
        }
        /// <summary>
        /// Plain read/write access with no check. Setting it false is how the change mark is
        /// cleared, and setting it true marks the id as changed with no value change at all.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_INSALES_STATISTIC_ID
        {
            get { return _Modify_INSALES_STATISTIC_ID; }
            set { _Modify_INSALES_STATISTIC_ID = value; }
        }
        /// <summary>
        /// No encrypted companion exists for this id, so its setter touches only the value and its
        /// flag.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public int? CHECKRAWMATERIAL_ID
        {
            get { return _CHECKRAWMATERIAL_ID; }
            set
            {
                // Example: null stored, assigning 12 raises the flag; assigning 12 again does
                // nothing; assigning null stores null, and the flag is already true.
                if (_CHECKRAWMATERIAL_ID != value)
                {
                    _CHECKRAWMATERIAL_ID = value;
                    _Modify_CHECKRAWMATERIAL_ID = true;
                }
            }
        }
        /// <summary>
        /// Setting this false clears the mark. The value setter raises it again only on a later
        /// assignment that differs from the value held at that time.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_CHECKRAWMATERIAL_ID
        {
            get { return _Modify_CHECKRAWMATERIAL_ID; }
            set { _Modify_CHECKRAWMATERIAL_ID = value; }
        }
        /// <summary>
        /// An int? id with the same rule: the flag reflects differing assignments, not whether the
        /// value currently differs from some earlier saved state.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public int? SERVERPART_ID
        {
            get { return _SERVERPART_ID; }
            set
            {
                // If a caller assigns 3, then 5, then 3 again, the value ends where it started,
                // but the flag is still true because each step differed from the value before it.
                if (_SERVERPART_ID != value)
                {
                    _SERVERPART_ID = value;
                    _Modify_SERVERPART_ID = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SERVERPART_ID
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID = value; }
        }
        /// <summary>
        /// Name stored as given, with no trimming or length check.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string SERVERPART_NAME
        {
            get { return _SERVERPART_NAME; }
            set
            {
                // With "North" stored, assigning a new string built as "Nor" + "th" compares equal
                // and is ignored. Assigning "" or null stores it and raises the flag.
                if (_SERVERPART_NAME != value)
                {
                    _SERVERPART_NAME = value;
                    _Modify_SERVERPART_NAME = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SERVERPART_NAME
        {
            get { return _Modify_SERVERPART_NAME; }
            set { _Modify_SERVERPART_NAME = value; }
        }
        /// <summary>
        /// Code held as a plain string with no format validation; whitespace or mixed case is kept
        /// exactly.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string PROVINCE_CODE
        {
            get { return _PROVINCE_CODE; }
            set
            {
                // Comparison is case-sensitive, so replacing "ab" with "AB" counts as a change and
                // raises the flag.
                if (_PROVINCE_CODE != value)
                {
                    _PROVINCE_CODE = value;
                    _Modify_PROVINCE_CODE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_PROVINCE_CODE
        {
            get { return _Modify_PROVINCE_CODE; }
            set { _Modify_PROVINCE_CODE = value; }
        }
        /// <summary>
        /// Another int? id, independent of SERVERPART_ID; the class enforces no link between the
        /// two.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public int? SERVERPARTSHOP_ID
        {
            get { return _SERVERPARTSHOP_ID; }
            set
            {
                // As with the other ints, assigning a value equal to the held one, including null
                // over null, leaves the flag as it is.
                if (_SERVERPARTSHOP_ID != value)
                {
                    _SERVERPARTSHOP_ID = value;
                    _Modify_SERVERPARTSHOP_ID = true;
                }
            }
        }
        /// <summary>
        /// Each flag is independent, so clearing this one has no effect on the flags of any other
        /// member.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_SERVERPARTSHOP_ID
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID = value; }
        }
        /// <summary>
        /// Shop name string, compared by content like the other strings.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string SHOPNAME
        {
            get { return _SHOPNAME; }
            set
            {
                if (_SHOPNAME != value)
                {
                    _SHOPNAME = value;
                    _Modify_SHOPNAME = true;
                }
            }
        }
        /// <summary>
        /// Reading the flag does not reset it; only an explicit false assignment does.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_SHOPNAME
        {
            get { return _Modify_SHOPNAME; }
            set { _Modify_SHOPNAME = value; }
        }
        /// <summary>
        /// int? id for the item in this record; null and 0 are distinct values here.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public int? RAWMATERIAL_ID
        {
            get { return _RAWMATERIAL_ID; }
            set
            {
                if (_RAWMATERIAL_ID != value)
                {
                    _RAWMATERIAL_ID = value;
                    _Modify_RAWMATERIAL_ID = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_ID
        {
            get { return _Modify_RAWMATERIAL_ID; }
            set { _Modify_RAWMATERIAL_ID = value; }
        }
        /// <summary>
        /// Although named as an id, this is a string, so string rules apply: "01" and "1" are
        /// different values and switching between them raises the flag.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_TYPEID
        {
            get { return _RAWMATERIAL_TYPEID; }
            set
            {
                // An equal string leaves both the value and the flag unchanged, so the stored
                // instance remains the earlier one.
                if (_RAWMATERIAL_TYPEID != value)
                {
                    _RAWMATERIAL_TYPEID = value;
                    _Modify_RAWMATERIAL_TYPEID = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_TYPEID
        {
            get { return _Modify_RAWMATERIAL_TYPEID; }
            set { _Modify_RAWMATERIAL_TYPEID = value; }
        }
        /// <summary>
        /// Type name text with no tie to RAWMATERIAL_TYPEID; changing one does not touch the other
        /// or its flag.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_TYPENAME
        {
            get { return _RAWMATERIAL_TYPENAME; }
            set
            {
                if (_RAWMATERIAL_TYPENAME != value)
                {
                    _RAWMATERIAL_TYPENAME = value;
                    _Modify_RAWMATERIAL_TYPENAME = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_TYPENAME
        {
            get { return _Modify_RAWMATERIAL_TYPENAME; }
            set { _Modify_RAWMATERIAL_TYPENAME = value; }
        }
        /// <summary>
        /// Code string; leading zeros and case are kept and compared exactly.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_CODE
        {
            get { return _RAWMATERIAL_CODE; }
            set
            {
                // "A01" over "a01" is a change because the comparison is ordinal and
                // case-sensitive.
                if (_RAWMATERIAL_CODE != value)
                {
                    _RAWMATERIAL_CODE = value;
                    _Modify_RAWMATERIAL_CODE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_CODE
        {
            get { return _Modify_RAWMATERIAL_CODE; }
            set { _Modify_RAWMATERIAL_CODE = value; }
        }
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_NAME
        {
            get { return _RAWMATERIAL_NAME; }
            set
            {
                if (_RAWMATERIAL_NAME != value)
                {
                    _RAWMATERIAL_NAME = value;
                    _Modify_RAWMATERIAL_NAME = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_NAME
        {
            get { return _Modify_RAWMATERIAL_NAME; }
            set { _Modify_RAWMATERIAL_NAME = value; }
        }
        /// <summary>
        /// The barcode is a string, so values with leading zeros survive intact and are compared
        /// character by character.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_BARCODE
        {
            get { return _RAWMATERIAL_BARCODE; }
            set
            {
                if (_RAWMATERIAL_BARCODE != value)
                {
                    _RAWMATERIAL_BARCODE = value;
                    _Modify_RAWMATERIAL_BARCODE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_BARCODE
        {
            get { return _Modify_RAWMATERIAL_BARCODE; }
            set { _Modify_RAWMATERIAL_BARCODE = value; }
        }
        /// <summary>
        /// Unit text; "kg" and "KG" are distinct values, and switching between them raises the
        /// flag.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_UNIT
        {
            get { return _RAWMATERIAL_UNIT; }
            set
            {
                if (_RAWMATERIAL_UNIT != value)
                {
                    _RAWMATERIAL_UNIT = value;
                    _Modify_RAWMATERIAL_UNIT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_UNIT
        {
            get { return _Modify_RAWMATERIAL_UNIT; }
            set { _Modify_RAWMATERIAL_UNIT = value; }
        }
        /// <summary>
        /// Last of the item text fields; it follows the same compare-then-flag rule as the others.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string RAWMATERIAL_RULE
        {
            get { return _RAWMATERIAL_RULE; }
            set
            {
                if (_RAWMATERIAL_RULE != value)
                {
                    _RAWMATERIAL_RULE = value;
                    _Modify_RAWMATERIAL_RULE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_RULE
        {
            get { return _Modify_RAWMATERIAL_RULE; }
            set { _Modify_RAWMATERIAL_RULE = value; }
        }
        /// <summary>
        /// Nullable double; null means no price is held, which differs from 0.0 when compared.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? RAWMATERIAL_PURCHASEPRICE
        {
            get { return _RAWMATERIAL_PURCHASEPRICE; }
            set
            {
                // Example: with 2.5 held, assigning 2.5 is ignored, while assigning 2.50001 or
                // null stores the new value and raises the flag.
                if (_RAWMATERIAL_PURCHASEPRICE != value)
                {
                    _RAWMATERIAL_PURCHASEPRICE = value;
                    _Modify_RAWMATERIAL_PURCHASEPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RAWMATERIAL_PURCHASEPRICE
        {
            get { return _Modify_RAWMATERIAL_PURCHASEPRICE; }
            set { _Modify_RAWMATERIAL_PURCHASEPRICE = value; }
        }
        /// <summary>
        /// The class enforces no relation among counts, unit prices and totals, and computes none
        /// of them from the others.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? PURCHASE_COUNT
        {
            get { return _PURCHASE_COUNT; }
            set
            {
                // Comparison is exact, so binary rounding matters: 0.1 + 0.2 assigned over a
                // stored 0.3 differs and raises the flag.
                if (_PURCHASE_COUNT != value)
                {
                    _PURCHASE_COUNT = value;
                    _Modify_PURCHASE_COUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_PURCHASE_COUNT
        {
            get { return _Modify_PURCHASE_COUNT; }
            set { _Modify_PURCHASE_COUNT = value; }
        }
        /// <summary>
        /// Unit price with tax, stored independently of PURCHASE_PRICE; no tax rate is applied
        /// between the two.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? PURCHASE_TAXPRICE
        {
            get { return _PURCHASE_TAXPRICE; }
            set
            {
                if (_PURCHASE_TAXPRICE != value)
                {
                    _PURCHASE_TAXPRICE = value;
                    _Modify_PURCHASE_TAXPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_PURCHASE_TAXPRICE
        {
            get { return _Modify_PURCHASE_TAXPRICE; }
            set { _Modify_PURCHASE_TAXPRICE = value; }
        }
        /// <summary>
        /// Example: setting PURCHASE_COUNT to 10 and PURCHASE_TAXPRICE to 2.5 leaves this total
        /// untouched; it changes only when assigned, and only then is its flag raised.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? PURCHASE_TOTALTAXPRICE
        {
            get { return _PURCHASE_TOTALTAXPRICE; }
            set
            {
                if (_PURCHASE_TOTALTAXPRICE != value)
                {
                    _PURCHASE_TOTALTAXPRICE = value;
                    _Modify_PURCHASE_TOTALTAXPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_PURCHASE_TOTALTAXPRICE
        {
            get { return _Modify_PURCHASE_TOTALTAXPRICE; }
            set { _Modify_PURCHASE_TOTALTAXPRICE = value; }
        }
        /// <summary>
        /// Price without tax, a separate value from PURCHASE_TAXPRICE with its own flag.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? PURCHASE_PRICE
        {
            get { return _PURCHASE_PRICE; }
            set
            {
                if (_PURCHASE_PRICE != value)
                {
                    _PURCHASE_PRICE = value;
                    _Modify_PURCHASE_PRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_PURCHASE_PRICE
        {
            get { return _Modify_PURCHASE_PRICE; }
            set { _Modify_PURCHASE_PRICE = value; }
        }
        /// <summary>
        /// Total without tax, likewise never derived from PURCHASE_COUNT or PURCHASE_PRICE here.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? PURCHASE_TOTALPRICE
        {
            get { return _PURCHASE_TOTALPRICE; }
            set
            {
                if (_PURCHASE_TOTALPRICE != value)
                {
                    _PURCHASE_TOTALPRICE = value;
                    _Modify_PURCHASE_TOTALPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_PURCHASE_TOTALPRICE
        {
            get { return _Modify_PURCHASE_TOTALPRICE; }
            set { _Modify_PURCHASE_TOTALPRICE = value; }
        }
        /// <summary>
        /// The sell group mirrors the purchase group: a count, unit and total prices with and
        /// without tax, and two cost members, all set and flagged independently.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? SELL_COUNT
        {
            get { return _SELL_COUNT; }
            set
            {
                if (_SELL_COUNT != value)
                {
                    _SELL_COUNT = value;
                    _Modify_SELL_COUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_COUNT
        {
            get { return _Modify_SELL_COUNT; }
            set { _Modify_SELL_COUNT = value; }
        }
        /// <summary>
        /// Unit price with tax; any double is accepted, including negatives, zero and NaN.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? SELL_UNITTAXPRICE
        {
            get { return _SELL_UNITTAXPRICE; }
            set
            {
                if (_SELL_UNITTAXPRICE != value)
                {
                    _SELL_UNITTAXPRICE = value;
                    _Modify_SELL_UNITTAXPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_UNITTAXPRICE
        {
            get { return _Modify_SELL_UNITTAXPRICE; }
            set { _Modify_SELL_UNITTAXPRICE = value; }
        }
        [DataMemberAttribute()] //数据成员
        public double? SELL_TOTALTAXPRICE
        {
            get { return _SELL_TOTALTAXPRICE; }
            set
            {
                if (_SELL_TOTALTAXPRICE != value)
                {
                    _SELL_TOTALTAXPRICE = value;
                    _Modify_SELL_TOTALTAXPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_TOTALTAXPRICE
        {
            get { return _Modify_SELL_TOTALTAXPRICE; }
            set { _Modify_SELL_TOTALTAXPRICE = value; }
        }
        /// <summary>
        /// Unit price without tax; no check ties it to SELL_UNITTAXPRICE.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? SELL_UNITPRICE
        {
            get { return _SELL_UNITPRICE; }
            set
            {
                if (_SELL_UNITPRICE != value)
                {
                    _SELL_UNITPRICE = value;
                    _Modify_SELL_UNITPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_UNITPRICE
        {
            get { return _Modify_SELL_UNITPRICE; }
            set { _Modify_SELL_UNITPRICE = value; }
        }
        /// <summary>
        /// A total that is not recomputed when SELL_COUNT or SELL_UNITPRICE changes.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? SELL_TOTALPRICE
        {
            get { return _SELL_TOTALPRICE; }
            set
            {
                if (_SELL_TOTALPRICE != value)
                {
                    _SELL_TOTALPRICE = value;
                    _Modify_SELL_TOTALPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_TOTALPRICE
        {
            get { return _Modify_SELL_TOTALPRICE; }
            set { _Modify_SELL_TOTALPRICE = value; }
        }
        /// <summary>
        /// Cost figure with no sign or range check; a negative value is stored as given.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? SELL_COST
        {
            get { return _SELL_COST; }
            set
            {
                if (_SELL_COST != value)
                {
                    _SELL_COST = value;
                    _Modify_SELL_COST = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_COST
        {
            get { return _Modify_SELL_COST; }
            set { _Modify_SELL_COST = value; }
        }
        /// <summary>
        /// Second cost figure, flagged separately from SELL_COST even when both are assigned
        /// together.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? SELL_COSTPRICE
        {
            get { return _SELL_COSTPRICE; }
            set
            {
                if (_SELL_COSTPRICE != value)
                {
                    _SELL_COSTPRICE = value;
                    _Modify_SELL_COSTPRICE = true;
                }
            }
        }
        /// <summary>
        /// Clearing this flag leaves SELL_COSTPRICE's value as it is; flags and values are reset
        /// separately.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_SELL_COSTPRICE
        {
            get { return _Modify_SELL_COSTPRICE; }
            set { _Modify_SELL_COSTPRICE = value; }
        }
        /// <summary>
        /// The transfer group holds a count, an amount and a price, each independent of the others.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? TRANSFER_COUNT
        {
            get { return _TRANSFER_COUNT; }
            set
            {
                if (_TRANSFER_COUNT != value)
                {
                    _TRANSFER_COUNT = value;
                    _Modify_TRANSFER_COUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_TRANSFER_COUNT
        {
            get { return _Modify_TRANSFER_COUNT; }
            set { _Modify_TRANSFER_COUNT = value; }
        }
        /// <summary>
        /// Example: TRANSFER_COUNT 4 and TRANSFER_PRICE 3 do not produce an amount of 12 here; the
        /// amount holds only what was assigned.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? TRANSFER_AMOUNT
        {
            get { return _TRANSFER_AMOUNT; }
            set
            {
                if (_TRANSFER_AMOUNT != value)
                {
                    _TRANSFER_AMOUNT = value;
                    _Modify_TRANSFER_AMOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_TRANSFER_AMOUNT
        {
            get { return _Modify_TRANSFER_AMOUNT; }
            set { _Modify_TRANSFER_AMOUNT = value; }
        }
        /// <summary>
        /// Price member of the transfer group, compared exactly like the other doubles.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? TRANSFER_PRICE
        {
            get { return _TRANSFER_PRICE; }
            set
            {
                if (_TRANSFER_PRICE != value)
                {
                    _TRANSFER_PRICE = value;
                    _Modify_TRANSFER_PRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_TRANSFER_PRICE
        {
            get { return _Modify_TRANSFER_PRICE; }
            set { _Modify_TRANSFER_PRICE = value; }
        }
        /// <summary>
        /// Receive group with the same count/amount/price shape as the transfer group.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? RECEIVE_COUNT
        {
            get { return _RECEIVE_COUNT; }
            set
            {
                if (_RECEIVE_COUNT != value)
                {
                    _RECEIVE_COUNT = value;
                    _Modify_RECEIVE_COUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RECEIVE_COUNT
        {
            get { return _Modify_RECEIVE_COUNT; }
            set { _Modify_RECEIVE_COUNT = value; }
        }
        /// <summary>
        /// Amount held exactly as assigned, with no rounding to a number of decimal places.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? RECEIVE_AMOUNT
        {
            get { return _RECEIVE_AMOUNT; }
            set
            {
                if (_RECEIVE_AMOUNT != value)
                {
                    _RECEIVE_AMOUNT = value;
                    _Modify_RECEIVE_AMOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RECEIVE_AMOUNT
        {
            get { return _Modify_RECEIVE_AMOUNT; }
            set { _Modify_RECEIVE_AMOUNT = value; }
        }
        /// <summary>
        /// Setting the same price twice raises the flag only on the first assignment, and only if
        /// that assignment differed from the value held before.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? RECEIVE_PRICE
        {
            get { return _RECEIVE_PRICE; }
            set
            {
                if (_RECEIVE_PRICE != value)
                {
                    _RECEIVE_PRICE = value;
                    _Modify_RECEIVE_PRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_RECEIVE_PRICE
        {
            get { return _Modify_RECEIVE_PRICE; }
            set { _Modify_RECEIVE_PRICE = value; }
        }
        /// <summary>
        /// Back group, again a count, an amount and a price with independent flags.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? BACK_COUNT
        {
            get { return _BACK_COUNT; }
            set
            {
                if (_BACK_COUNT != value)
                {
                    _BACK_COUNT = value;
                    _Modify_BACK_COUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_BACK_COUNT
        {
            get { return _Modify_BACK_COUNT; }
            set { _Modify_BACK_COUNT = value; }
        }
        /// <summary>
        /// No sign rule is enforced, so a negative amount is stored like any other value.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? BACK_AMOUNT
        {
            get { return _BACK_AMOUNT; }
            set
            {
                if (_BACK_AMOUNT != value)
                {
                    _BACK_AMOUNT = value;
                    _Modify_BACK_AMOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_BACK_AMOUNT
        {
            get { return _Modify_BACK_AMOUNT; }
            set { _Modify_BACK_AMOUNT = value; }
        }
        /// <summary>
        /// Last member of the back group; nothing here links it to BACK_COUNT or BACK_AMOUNT.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? BACK_PRICE
        {
            get { return _BACK_PRICE; }
            set
            {
                if (_BACK_PRICE != value)
                {
                    _BACK_PRICE = value;
                    _Modify_BACK_PRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_BACK_PRICE
        {
            get { return _Modify_BACK_PRICE; }
            set { _Modify_BACK_PRICE = value; }
        }
        /// <summary>
        /// The LAST_OVERPLUS members and the OVERPLUS members below are separate fields; no code
        /// here moves values from one set to the other.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? LAST_OVERPLUSCOUNT
        {
            get { return _LAST_OVERPLUSCOUNT; }
            set
            {
                if (_LAST_OVERPLUSCOUNT != value)
                {
                    _LAST_OVERPLUSCOUNT = value;
                    _Modify_LAST_OVERPLUSCOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_LAST_OVERPLUSCOUNT
        {
            get { return _Modify_LAST_OVERPLUSCOUNT; }
            set { _Modify_LAST_OVERPLUSCOUNT = value; }
        }
        /// <summary>
        /// Amount for the LAST_OVERPLUS set, with its own flag.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? LAST_OVERPLUSAMOUNT
        {
            get { return _LAST_OVERPLUSAMOUNT; }
            set
            {
                if (_LAST_OVERPLUSAMOUNT != value)
                {
                    _LAST_OVERPLUSAMOUNT = value;
                    _Modify_LAST_OVERPLUSAMOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_LAST_OVERPLUSAMOUNT
        {
            get { return _Modify_LAST_OVERPLUSAMOUNT; }
            set { _Modify_LAST_OVERPLUSAMOUNT = value; }
        }
        /// <summary>
        /// Price for the LAST_OVERPLUS set; null and 0.0 stay distinct.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? LAST_OVERPLUSPRICE
        {
            get { return _LAST_OVERPLUSPRICE; }
            set
            {
                if (_LAST_OVERPLUSPRICE != value)
                {
                    _LAST_OVERPLUSPRICE = value;
                    _Modify_LAST_OVERPLUSPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_LAST_OVERPLUSPRICE
        {
            get { return _Modify_LAST_OVERPLUSPRICE; }
            set { _Modify_LAST_OVERPLUSPRICE = value; }
        }
        /// <summary>
        /// Count for the current overplus set, set and flagged on its own.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? OVERPLUSCOUNT
        {
            get { return _OVERPLUSCOUNT; }
            set
            {
                if (_OVERPLUSCOUNT != value)
                {
                    _OVERPLUSCOUNT = value;
                    _Modify_OVERPLUSCOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_OVERPLUSCOUNT
        {
            get { return _Modify_OVERPLUSCOUNT; }
            set { _Modify_OVERPLUSCOUNT = value; }
        }
        /// <summary>
        /// Example: with null held, assigning 0.0 is a change and raises the flag, because null and
        /// 0.0 are unequal under the lifted comparison.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? OVERPLUS_AMOUNT
        {
            get { return _OVERPLUS_AMOUNT; }
            set
            {
                if (_OVERPLUS_AMOUNT != value)
                {
                    _OVERPLUS_AMOUNT = value;
                    _Modify_OVERPLUS_AMOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_OVERPLUS_AMOUNT
        {
            get { return _Modify_OVERPLUS_AMOUNT; }
            set { _Modify_OVERPLUS_AMOUNT = value; }
        }
        /// <summary>
        /// Price for the current overplus set; equal doubles leave its flag as it is.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? OVERPLUS_PRICE
        {
            get { return _OVERPLUS_PRICE; }
            set
            {
                if (_OVERPLUS_PRICE != value)
                {
                    _OVERPLUS_PRICE = value;
                    _Modify_OVERPLUS_PRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_OVERPLUS_PRICE
        {
            get { return _Modify_OVERPLUS_PRICE; }
            set { _Modify_OVERPLUS_PRICE = value; }
        }
        /// <summary>
        /// The loss/profit group accepts any sign, so both positive and negative counts are stored
        /// unchanged.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? LOSSPROFIT_COUNT
        {
            get { return _LOSSPROFIT_COUNT; }
            set
            {
                if (_LOSSPROFIT_COUNT != value)
                {
                    _LOSSPROFIT_COUNT = value;
                    _Modify_LOSSPROFIT_COUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_LOSSPROFIT_COUNT
        {
            get { return _Modify_LOSSPROFIT_COUNT; }
            set { _Modify_LOSSPROFIT_COUNT = value; }
        }
        /// <summary>
        /// Amount for the loss/profit group; there is no check against LOSSPROFIT_COUNT or
        /// LOSSPROFIT_PRICE.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? LOSSPROFIT_AMOUNT
        {
            get { return _LOSSPROFIT_AMOUNT; }
            set
            {
                if (_LOSSPROFIT_AMOUNT != value)
                {
                    _LOSSPROFIT_AMOUNT = value;
                    _Modify_LOSSPROFIT_AMOUNT = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_LOSSPROFIT_AMOUNT
        {
            get { return _Modify_LOSSPROFIT_AMOUNT; }
            set { _Modify_LOSSPROFIT_AMOUNT = value; }
        }
        /// <summary>
        /// Price for the loss/profit group, compared and flagged like every other double.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? LOSSPROFIT_PRICE
        {
            get { return _LOSSPROFIT_PRICE; }
            set
            {
                if (_LOSSPROFIT_PRICE != value)
                {
                    _LOSSPROFIT_PRICE = value;
                    _Modify_LOSSPROFIT_PRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_LOSSPROFIT_PRICE
        {
            get { return _Modify_LOSSPROFIT_PRICE; }
            set { _Modify_LOSSPROFIT_PRICE = value; }
        }
        /// <summary>
        /// Stored value only; the class never derives it from sell totals or costs.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? GROSS_PROFIT
        {
            get { return _GROSS_PROFIT; }
            set
            {
                if (_GROSS_PROFIT != value)
                {
                    _GROSS_PROFIT = value;
                    _Modify_GROSS_PROFIT = true;
                }
            }
        }
        /// <summary>
        /// Independent of GROSS_PROFITPRICE's flag; clearing one leaves the other untouched.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_GROSS_PROFIT
        {
            get { return _Modify_GROSS_PROFIT; }
            set { _Modify_GROSS_PROFIT = value; }
        }
        /// <summary>
        /// Second gross-profit figure, assigned and flagged independently of GROSS_PROFIT.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public double? GROSS_PROFITPRICE
        {
            get { return _GROSS_PROFITPRICE; }
            set
            {
                if (_GROSS_PROFITPRICE != value)
                {
                    _GROSS_PROFITPRICE = value;
                    _Modify_GROSS_PROFITPRICE = true;
                }
            }
        }
        [DataMemberAttribute()] //数据成员
        public bool Modify_GROSS_PROFITPRICE
        {
            get { return _Modify_GROSS_PROFITPRICE; }
            set { _Modify_GROSS_PROFITPRICE = value; }
        }
        /// <summary>
        /// Integer value with no range or format check in this class.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public long? CHECKDATE
        {
            get { return _CHECKDATE; }
            set
            {
                // long? comparison is exact, so any difference of 1 counts as a change, and null
                // over a value raises the flag.
                if (_CHECKDATE != value)
                {
                    _CHECKDATE = value;
                    _Modify_CHECKDATE = true;
                }
            }
        }
        /// <summary>
        /// Like the other Modify_ properties, assigning true or false takes effect unconditionally,
        /// whatever CHECKDATE holds.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_CHECKDATE
        {
            get { return _Modify_CHECKDATE; }
            set { _Modify_CHECKDATE = value; }
        }
        /// <summary>
        /// Free text, stored as given, including empty strings.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public string INSALES_STATISTIC_DESC
        {
            get { return _INSALES_STATISTIC_DESC; }
            set
            {
                // An empty string over null is a change and raises the flag, but null over null is
                // not.
                if (_INSALES_STATISTIC_DESC != value)
                {
                    _INSALES_STATISTIC_DESC = value;
                    _Modify_INSALES_STATISTIC_DESC = true;
                }
            }
        }
        /// <summary>
        /// Final flag; like the others, it is serialized with the object, so its state travels with
        /// the values.
        /// </summary>
        [DataMemberAttribute()] //数据成员
        public bool Modify_INSALES_STATISTIC_DESC
        {
            get { return _Modify_INSALES_STATISTIC_DESC; }
            set { _Modify_INSALES_STATISTIC_DESC = value; }
        }


        #endregion
    }
}
