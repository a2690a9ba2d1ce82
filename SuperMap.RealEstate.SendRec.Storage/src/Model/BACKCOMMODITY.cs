/*
 * Holds one returned-material record as a serializable data contract, where every value property
 * pairs a nullable backing field with a public Modify_ flag. Each setter raises its flag only when
 * the new value differs from the stored one, so the flags record which columns a caller has
 * changed since construction or since the flags were last cleared. The class itself never clears a
 * flag; the flags are public and serialized like the values, so their state travels with the
 * record. The record ID also has an encrypted string form that shares the integer backing field
 * and is cached after its first computation. Setting the integer ID clears the cache; setting the
 * string form decodes it into the integer.
 */
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 退货材料实体
    /// </summary>
    [DataContract]
    public class BACKCOMMODITY : IBACKCOMMODITY, IModifyBACKCOMMODITY
    {
        #region Members
        
        /// <summary>
        /// 退货材料表ID
        /// </summary>
        private string _BACKCOMMODITY_ID_Encrypt;
        /// <summary>
        /// Single source of truth for the record ID, shared by BACKCOMMODITY_ID and
        /// BACKCOMMODITY_ID_Encrypt; the encrypted string field above is only a cache derived from
        /// this value.
        /// </summary>
        private int? _BACKCOMMODITY_ID;
        [DataMember]
        public string BACKCOMMODITY_ID_Encrypt 
        { 
            // Lazily builds the encrypted form the first time it is read while the cache is null
            // or empty, then returns the cached string on later reads until the BACKCOMMODITY_ID
            // setter clears it.
            get 
            {
                // Null and empty both count as "not yet computed", so an empty cached string is
                // recomputed on the next read rather than returned.
                if (string.IsNullOrEmpty(_BACKCOMMODITY_ID_Encrypt))
                {
                    _BACKCOMMODITY_ID_Encrypt = _BACKCOMMODITY_ID.ToEncrypt();
                }
                return _BACKCOMMODITY_ID_Encrypt; 
            }
            // Assigning the string form is the reverse path: the string is kept as the cache and
            // decoded into the integer field directly, bypassing the BACKCOMMODITY_ID setter.
            set 
            {
                _BACKCOMMODITY_ID_Encrypt = value; 
                if (!string.IsNullOrEmpty(value))
                {
                    // Because the backing field is written here and not through the property,
                    // Modify_BACKCOMMODITY_ID stays unchanged when the ID arrives in encrypted
                    // form.
                    _BACKCOMMODITY_ID = value.ToDecryptInt32();
                }
                else
                {
                    // A null or empty string clears the integer ID instead of attempting to decode
                    // it.
                    _BACKCOMMODITY_ID = null;
                }
            } 
        }
        [DataMember]
        public int? BACKCOMMODITY_ID 
        { 
            get { return _BACKCOMMODITY_ID; } 
            set
            {
                // Lifted nullable comparison: null to 5 counts as a change, while 5 to 5 or null
                // to null does not, so re-assigning the same value leaves the flag as it was.
                if (_BACKCOMMODITY_ID != value)
                {
                    _BACKCOMMODITY_ID = value;
                    // Flags only ever go from false to true inside the class; assigning back the
                    // original value does not lower the flag again.
                    _Modify_BACKCOMMODITY_ID = true;
                }
                // The cache is cleared even when the value did not change, so the next read of
                // BACKCOMMODITY_ID_Encrypt recomputes it from the current integer.
                _BACKCOMMODITY_ID_Encrypt = null;
            }
        }
        /// <summary>
        /// Dirty flag for the ID, raised only by the BACKCOMMODITY_ID setter and never by the
        /// encrypted-string setter.
        /// </summary>
        private bool _Modify_BACKCOMMODITY_ID;
        /// <summary>
        /// Public setter and DataMember let callers clear or force the flag and let its state
        /// survive serialization together with the value.
        /// </summary>
        [DataMember]
        public bool Modify_BACKCOMMODITY_ID
        {
            get { return _Modify_BACKCOMMODITY_ID; }
            set { _Modify_BACKCOMMODITY_ID = value; }
        }

        /// <summary>
        /// 材料申报ID
        /// </summary>
        private int? _APPLYPROINST_ID;
        [DataMember]
        public int? APPLYPROINST_ID
        {
            get { return _APPLYPROINST_ID; }
            set
            {
                // Same change-tracking rule as the ID: the flag is raised only when the new value
                // differs, with null treated as a distinct value.
                if (_APPLYPROINST_ID != value)
                {
                    _APPLYPROINST_ID = value;
                    _Modify_APPLYPROINST_ID = true;
                }
            }
        }
        private bool _Modify_APPLYPROINST_ID;
        [DataMember]
        public bool Modify_APPLYPROINST_ID
        {
            get { return _Modify_APPLYPROINST_ID; }
            set { _Modify_APPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 退货流转申报ID
        /// </summary>
        private int? _BACKAPPLYPROINST_ID;
        [DataMember]
        public int? BACKAPPLYPROINST_ID
        {
            get { return _BACKAPPLYPROINST_ID; }
            set
            {
                // Unlike the ID, none of the other integer properties has an encrypted form; the
                // setter only stores the value and raises its flag.
                if (_BACKAPPLYPROINST_ID != value)
                {
                    _BACKAPPLYPROINST_ID = value;
                    _Modify_BACKAPPLYPROINST_ID = true;
                }
            }
        }
        private bool _Modify_BACKAPPLYPROINST_ID;
        [DataMember]
        public bool Modify_BACKAPPLYPROINST_ID
        {
            get { return _Modify_BACKAPPLYPROINST_ID; }
            set { _Modify_BACKAPPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 主材配件选型暂存表ID
        /// </summary>
        private int? _SERVERPART_ID;
        [DataMember]
        public int? SERVERPART_ID
        {
            get { return _SERVERPART_ID; }
            set
            {
                // Setting this ID does not touch any other field here; relations between the
                // reference IDs are not checked by this class.
                if (_SERVERPART_ID != value)
                {
                    _SERVERPART_ID = value;
                    _Modify_SERVERPART_ID = true;
                }
            }
        }
        private bool _Modify_SERVERPART_ID;
        [DataMember]
        public bool Modify_SERVERPART_ID
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID = value; }
        }

        /// <summary>
        /// 暂存店仓ID
        /// </summary>
        private int? _SERVERPARTSHOP_ID;
        [DataMember]
        public int? SERVERPARTSHOP_ID
        {
            get { return _SERVERPARTSHOP_ID; }
            set
            {
                if (_SERVERPARTSHOP_ID != value)
                {
                    _SERVERPARTSHOP_ID = value;
                    _Modify_SERVERPARTSHOP_ID = true;
                }
            }
        }
        private bool _Modify_SERVERPARTSHOP_ID;
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 暂存表库存ID
        /// </summary>
        private int? _SERVERPARTSTOCK_ID;
        [DataMember]
        public int? SERVERPARTSTOCK_ID
        {
            get { return _SERVERPARTSTOCK_ID; }
            set
            {
                // Any int, including zero or negative values, is accepted; the setter performs no
                // range checks.
                if (_SERVERPARTSTOCK_ID != value)
                {
                    _SERVERPARTSTOCK_ID = value;
                    _Modify_SERVERPARTSTOCK_ID = true;
                }
            }
        }
        private bool _Modify_SERVERPARTSTOCK_ID;
        [DataMember]
        public bool Modify_SERVERPARTSTOCK_ID
        {
            get { return _Modify_SERVERPARTSTOCK_ID; }
            set { _Modify_SERVERPARTSTOCK_ID = value; }
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        private int? _SUPPLIER_ID;
        [DataMember]
        public int? SUPPLIER_ID
        {
            get { return _SUPPLIER_ID; }
            set
            {
                // Like every setter here, a change to this ID raises only its own flag and leaves
                // all other flags as they are.
                if (_SUPPLIER_ID != value)
                {
                    _SUPPLIER_ID = value;
                    _Modify_SUPPLIER_ID = true;
                }
            }
        }
        private bool _Modify_SUPPLIER_ID;
        [DataMember]
        public bool Modify_SUPPLIER_ID
        {
            get { return _Modify_SUPPLIER_ID; }
            set { _Modify_SUPPLIER_ID = value; }
        }

        /// <summary>
        /// 关联的材料基础信息
        /// </summary>
        private int? _COMMODITY_ID;
        [DataMember]
        public int? COMMODITY_ID
        {
            get { return _COMMODITY_ID; }
            set
            {
                if (_COMMODITY_ID != value)
                {
                    _COMMODITY_ID = value;
                    _Modify_COMMODITY_ID = true;
                }
            }
        }
        private bool _Modify_COMMODITY_ID;
        [DataMember]
        public bool Modify_COMMODITY_ID
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID = value; }
        }

        /// <summary>
        /// 材料编码
        /// </summary>
        private string _COMMODITY_CODE;
        [DataMember]
        public string COMMODITY_CODE
        {
            get { return _COMMODITY_CODE; }
            set
            {
                // String comparison with != is by content, so assigning a different string
                // instance with the same text is not a change; null versus empty string is a
                // change.
                if (_COMMODITY_CODE != value)
                {
                    _COMMODITY_CODE = value;
                    _Modify_COMMODITY_CODE = true;
                }
            }
        }
        private bool _Modify_COMMODITY_CODE;
        [DataMember]
        public bool Modify_COMMODITY_CODE
        {
            get { return _Modify_COMMODITY_CODE; }
            set { _Modify_COMMODITY_CODE = value; }
        }

        /// <summary>
        /// 材料名称
        /// </summary>
        private string _COMMODITY_NAME;
        [DataMember]
        public string COMMODITY_NAME
        {
            get { return _COMMODITY_NAME; }
            set
            {
                if (_COMMODITY_NAME != value)
                {
                    _COMMODITY_NAME = value;
                    _Modify_COMMODITY_NAME = true;
                }
            }
        }
        private bool _Modify_COMMODITY_NAME;
        [DataMember]
        public bool Modify_COMMODITY_NAME
        {
            get { return _Modify_COMMODITY_NAME; }
            set { _Modify_COMMODITY_NAME = value; }
        }

        /// <summary>
        /// 条形码
        /// </summary>
        private string _COMMODITY_BARCODE;
        [DataMember]
        public string COMMODITY_BARCODE
        {
            get { return _COMMODITY_BARCODE; }
            set
            {
                // The barcode is stored exactly as given; no trimming or format checks happen
                // before the comparison.
                if (_COMMODITY_BARCODE != value)
                {
                    _COMMODITY_BARCODE = value;
                    _Modify_COMMODITY_BARCODE = true;
                }
            }
        }
        private bool _Modify_COMMODITY_BARCODE;
        [DataMember]
        public bool Modify_COMMODITY_BARCODE
        {
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE = value; }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        private string _COMMODITY_RULE;
        [DataMember]
        public string COMMODITY_RULE
        {
            get { return _COMMODITY_RULE; }
            set
            {
                if (_COMMODITY_RULE != value)
                {
                    _COMMODITY_RULE = value;
                    _Modify_COMMODITY_RULE = true;
                }
            }
        }
        private bool _Modify_COMMODITY_RULE;
        [DataMember]
        public bool Modify_COMMODITY_RULE
        {
            get { return _Modify_COMMODITY_RULE; }
            set { _Modify_COMMODITY_RULE = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        private string _COMMODITY_WEIGHT;
        [DataMember]
        public string COMMODITY_WEIGHT
        {
            get { return _COMMODITY_WEIGHT; }
            set
            {
                // Weight is held as text, not a number, so "1.0" and "1" count as different values
                // and raise the flag.
                if (_COMMODITY_WEIGHT != value)
                {
                    _COMMODITY_WEIGHT = value;
                    _Modify_COMMODITY_WEIGHT = true;
                }
            }
        }
        private bool _Modify_COMMODITY_WEIGHT;
        [DataMember]
        public bool Modify_COMMODITY_WEIGHT
        {
            get { return _Modify_COMMODITY_WEIGHT; }
            set { _Modify_COMMODITY_WEIGHT = value; }
        }

        /// <summary>
        /// 材料类别
        /// </summary>
        private int? _COMMODITY_TYPE;
        [DataMember]
        public int? COMMODITY_TYPE
        {
            get { return _COMMODITY_TYPE; }
            set
            {
                // Nullable int compared with lifted !=; moving from a type code to null raises the
                // flag just like moving to another code.
                if (_COMMODITY_TYPE != value)
                {
                    _COMMODITY_TYPE = value;
                    _Modify_COMMODITY_TYPE = true;
                }
            }
        }
        private bool _Modify_COMMODITY_TYPE;
        [DataMember]
        public bool Modify_COMMODITY_TYPE
        {
            get { return _Modify_COMMODITY_TYPE; }
            set { _Modify_COMMODITY_TYPE = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        private short? _UNIT;
        [DataMember]
        public short? UNIT
        {
            get { return _UNIT; }
            set
            {
                // Unit is a short?, so the comparison is between nullable shorts; any short value
                // is accepted unchecked.
                if (_UNIT != value)
                {
                    _UNIT = value;
                    _Modify_UNIT = true;
                }
            }
        }
        private bool _Modify_UNIT;
        [DataMember]
        public bool Modify_UNIT
        {
            get { return _Modify_UNIT; }
            set { _Modify_UNIT = value; }
        }

        /// <summary>
        /// 登记数量
        /// </summary>
        private double? _UNITCOUNT;
        [DataMember]
        public double? UNITCOUNT
        {
            get { return _UNITCOUNT; }
            set
            {
                // For double? the lifted != follows IEEE rules: NaN never equals NaN, so assigning
                // NaN over a stored NaN raises the flag each time.
                if (_UNITCOUNT != value)
                {
                    _UNITCOUNT = value;
                    _Modify_UNITCOUNT = true;
                }
            }
        }
        private bool _Modify_UNITCOUNT;
        [DataMember]
        public bool Modify_UNITCOUNT
        {
            get { return _Modify_UNITCOUNT; }
            set { _Modify_UNITCOUNT = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private double? _BACK_COUNT;
        [DataMember]
        public double? BACK_COUNT
        {
            get { return _BACK_COUNT; }
            set
            {
                // The returned count is stored as given; nothing here compares it with UNITCOUNT
                // or TOTAL_COUNT, so keeping them consistent is left to callers.
                if (_BACK_COUNT != value)
                {
                    _BACK_COUNT = value;
                    _Modify_BACK_COUNT = true;
                }
            }
        }
        private bool _Modify_BACK_COUNT;
        [DataMember]
        public bool Modify_BACK_COUNT
        {
            get { return _Modify_BACK_COUNT; }
            set { _Modify_BACK_COUNT = value; }
        }

        /// <summary>
        /// 单价(含税)
        /// </summary>
        private double? _PURCHASE_PRICE;
        [DataMember]
        public double? PURCHASE_PRICE
        {
            get { return _PURCHASE_PRICE; }
            set
            {
                // The tax-inclusive price is independent of PURCHASE_NOTAXPRICE; setting one does
                // not recompute the other.
                if (_PURCHASE_PRICE != value)
                {
                    _PURCHASE_PRICE = value;
                    _Modify_PURCHASE_PRICE = true;
                }
            }
        }
        private bool _Modify_PURCHASE_PRICE;
        [DataMember]
        public bool Modify_PURCHASE_PRICE
        {
            get { return _Modify_PURCHASE_PRICE; }
            set { _Modify_PURCHASE_PRICE = value; }
        }

        /// <summary>
        /// 单价(不含税)
        /// </summary>
        private double? _PURCHASE_NOTAXPRICE;
        [DataMember]
        public double? PURCHASE_NOTAXPRICE
        {
            get { return _PURCHASE_NOTAXPRICE; }
            set
            {
                // Exact floating-point comparison decides the flag: 1.1 and a computed
                // 1.1000000000000001 differ and raise the flag.
                if (_PURCHASE_NOTAXPRICE != value)
                {
                    _PURCHASE_NOTAXPRICE = value;
                    _Modify_PURCHASE_NOTAXPRICE = true;
                }
            }
        }
        private bool _Modify_PURCHASE_NOTAXPRICE;
        [DataMember]
        public bool Modify_PURCHASE_NOTAXPRICE
        {
            get { return _Modify_PURCHASE_NOTAXPRICE; }
            set { _Modify_PURCHASE_NOTAXPRICE = value; }
        }

        /// <summary>
        /// 合计数量
        /// </summary>
        private double? _TOTAL_COUNT;
        [DataMember]
        public double? TOTAL_COUNT
        {
            get { return _TOTAL_COUNT; }
            set
            {
                // The total is stored as set rather than derived; nothing in this class sums or
                // multiplies other fields to produce it.
                if (_TOTAL_COUNT != value)
                {
                    _TOTAL_COUNT = value;
                    _Modify_TOTAL_COUNT = true;
                }
            }
        }
        private bool _Modify_TOTAL_COUNT;
        [DataMember]
        public bool Modify_TOTAL_COUNT
        {
            get { return _Modify_TOTAL_COUNT; }
            set { _Modify_TOTAL_COUNT = value; }
        }

        /// <summary>
        /// 合计金额(含税)
        /// </summary>
        private double? _TOTAL_PRICE;
        [DataMember]
        public double? TOTAL_PRICE
        {
            get { return _TOTAL_PRICE; }
            set
            {
                // TOTAL_PRICE is not computed from BACK_COUNT and PURCHASE_PRICE here; for
                // example, setting a count of 3 and a price of 2.5 leaves the total unchanged
                // until it is set to 7.5 explicitly.
                if (_TOTAL_PRICE != value)
                {
                    _TOTAL_PRICE = value;
                    _Modify_TOTAL_PRICE = true;
                }
            }
        }
        private bool _Modify_TOTAL_PRICE;
        [DataMember]
        public bool Modify_TOTAL_PRICE
        {
            get { return _Modify_TOTAL_PRICE; }
            set { _Modify_TOTAL_PRICE = value; }
        }

        /// <summary>
        /// 合计金额(不含税)
        /// </summary>
        private double? _TOTAL_NOTAXPRICE;
        [DataMember]
        public double? TOTAL_NOTAXPRICE
        {
            get { return _TOTAL_NOTAXPRICE; }
            set
            {
                // Same independence as the tax-inclusive total: neither total updates the other,
                // and each raises only its own flag.
                if (_TOTAL_NOTAXPRICE != value)
                {
                    _TOTAL_NOTAXPRICE = value;
                    _Modify_TOTAL_NOTAXPRICE = true;
                }
            }
        }
        private bool _Modify_TOTAL_NOTAXPRICE;
        [DataMember]
        public bool Modify_TOTAL_NOTAXPRICE
        {
            get { return _Modify_TOTAL_NOTAXPRICE; }
            set { _Modify_TOTAL_NOTAXPRICE = value; }
        }

        /// <summary>
        /// 退货说明
        /// </summary>
        private string _BACK_DESC;
        [DataMember]
        public string BACK_DESC
        {
            get { return _BACK_DESC; }
            set
            {
                // Description text follows the string rule: a content change, or a switch between
                // null and empty, raises the flag.
                if (_BACK_DESC != value)
                {
                    _BACK_DESC = value;
                    _Modify_BACK_DESC = true;
                }
            }
        }
        private bool _Modify_BACK_DESC;
        [DataMember]
        public bool Modify_BACK_DESC
        {
            get { return _Modify_BACK_DESC; }
            set { _Modify_BACK_DESC = value; }
        }

        /// <summary>
        /// 暂存状态0：编号 1:已提交 2:进入扣减 4:进入待人工确认仓库 8待仓库盘点 16:已入仓，记录已完成的状态
        /// </summary>
        private short? _STATE;
        [DataMember]
        public short? STATE
        {
            get { return _STATE; }
            set
            {
                // The documented states are powers of two (1, 2, 4, 8, 16), but the setter stores
                // any short, including combinations or undocumented values, without validation.
                if (_STATE != value)
                {
                    _STATE = value;
                    _Modify_STATE = true;
                }
            }
        }
        private bool _Modify_STATE;
        [DataMember]
        public bool Modify_STATE
        {
            get { return _Modify_STATE; }
            set { _Modify_STATE = value; }
        }

        /// <summary>
        /// A nullable double with the same change-tracking pattern as the other numeric fields; it
        /// is stored as given and used nowhere else in this class.
        /// </summary>
        private double? _DUTY_PARAGRAPH;
        [DataMember]
        public double? DUTY_PARAGRAPH
        {
            get { return _DUTY_PARAGRAPH; }
            set
            {
                if (_DUTY_PARAGRAPH != value)
                {
                    _DUTY_PARAGRAPH = value;
                    _Modify_DUTY_PARAGRAPH = true;
                }
            }
        }
        private bool _Modify_DUTY_PARAGRAPH;
        [DataMember]
        public bool Modify_DUTY_PARAGRAPH
        {
            get { return _Modify_DUTY_PARAGRAPH; }
            set { _Modify_DUTY_PARAGRAPH = value; }
        }

        /// <summary>
        /// 商户内码
        /// </summary>
        private int? _MERCHANTS_ID;
        [DataMember]
        public int? MERCHANTS_ID
        {
            get { return _MERCHANTS_ID; }
            set
            {
                // Merchant ID and MERCHANTS_NAME are tracked separately; changing the ID does not
                // clear or update the name.
                if (_MERCHANTS_ID != value)
                {
                    _MERCHANTS_ID = value;
                    _Modify_MERCHANTS_ID = true;
                }
            }
        }
        private bool _Modify_MERCHANTS_ID;
        [DataMember]
        public bool Modify_MERCHANTS_ID
        {
            get { return _Modify_MERCHANTS_ID; }
            set { _Modify_MERCHANTS_ID = value; }
        }

        /// <summary>
        /// 商户名称
        /// </summary>
        private string _MERCHANTS_NAME;
        [DataMember]
        public string MERCHANTS_NAME
        {
            get { return _MERCHANTS_NAME; }
            set
            {
                // This is the last tracked field; like every setter, it raises only its own flag
                // on a real change and never lowers it.
                if (_MERCHANTS_NAME != value)
                {
                    _MERCHANTS_NAME = value;
                    _Modify_MERCHANTS_NAME = true;
                }
            }
        }
        private bool _Modify_MERCHANTS_NAME;
        [DataMember]
        public bool Modify_MERCHANTS_NAME
        {
            get { return _Modify_MERCHANTS_NAME; }
            set { _Modify_MERCHANTS_NAME = value; }
        }
        #endregion Members
    }
}
