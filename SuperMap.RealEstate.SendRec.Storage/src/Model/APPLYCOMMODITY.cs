/*
 * A change-tracking data record for one commodity line, marked for WCF data-contract
 * serialization. Every value property has a nullable backing field and a paired Modify_ flag. The
 * setter raises that flag only when the new value differs from the stored one, so callers can tell
 * which columns were assigned a different value. The record key is held as a plain integer and
 * also as an encoded string made by the ToEncrypt/ToDecryptInt32 extensions. The two are kept in
 * step through a shared cache field that each side clears or fills.
 */
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// Only the properties tagged [DataMember] take part in data-contract serialization; the
    /// private backing fields do not. DataContractSerializer sets property members through their
    /// setters when it reads an instance, so the change-tracking logic below also runs during
    /// deserialization, and the Modify_ flags are carried as data members of their own.
    /// </summary>
    [DataContract]
    public class APPLYCOMMODITY : IAPPLYCOMMODITY, IModifyAPPLYCOMMODITY  
    {
        #region 字段定义
        /// <summary>
        /// Cache for the encoded form of _APPLYCOMMODITY_ID. Null or empty means "not yet
        /// computed", and the APPLYCOMMODITY_ID_Encrypt getter then rebuilds it. The
        /// APPLYCOMMODITY_ID setter resets it to null so a stale encoding is never returned after
        /// the key changes.
        /// </summary>
        string _APPLYCOMMODITY_ID_Encrypt;
        #endregion

        #region 属性定义

        private double? _BACK_COUNT;
        [DataMember]
        public double? BACK_COUNT
        {
            get { return _BACK_COUNT; }
            // All value setters in this class follow the same pattern: compare, store, mark as
            // modified. A caller can assign the whole object from a form or another record and
            // afterwards read the Modify_ flags to see which assignments actually changed a value.
            set
            {
                // The lifted != on double? treats null as a value of its own. Null to 3.5 counts
                // as a change, 3.5 to null counts as a change, and null to null does not.
                // Reassigning the current value therefore leaves the flag as it was.
                if (_BACK_COUNT != value)
                {
                    _BACK_COUNT = value;
                    // The setter only ever sets the flag to true; nothing in this property clears
                    // it. Once raised, it stays raised even if the value is later put back to what
                    // it was, until a caller writes false through Modify_BACK_COUNT.
                    _Modify_BACK_COUNT = true;
                }
            }
        }

        bool _Modify_BACK_COUNT;
        /// <summary>
        /// Public read/write so that code outside the class can clear it after the changes are
        /// stored, or force a column to count as modified without changing its value. Because it is
        /// a data member, the flag's state travels with the object across serialization.
        /// </summary>
        [DataMember]
        public bool Modify_BACK_COUNT
        {
            get { return _Modify_BACK_COUNT; }
            set { _Modify_BACK_COUNT = value; }
        }

        private int? _RECCOMMODITY_ID;
        [DataMember]
        public int? RECCOMMODITY_ID
        {
            get { return _RECCOMMODITY_ID; }
            set
            {
                // The same null-aware comparison applies to int?. For example, going from 12 to 12
                // keeps Modify_RECCOMMODITY_ID unchanged, while going from 12 to null raises it.
                if (_RECCOMMODITY_ID != value)
                {
                    _RECCOMMODITY_ID = value;
                    _Modify_RECCOMMODITY_ID = true;
                }
            }
        }

        bool _Modify_RECCOMMODITY_ID;
        [DataMember]
        public bool Modify_RECCOMMODITY_ID
        {
            get { return _Modify_RECCOMMODITY_ID; }
            set { _Modify_RECCOMMODITY_ID = value; }
        }

        private string _SUPPLIER_NAME;
        [DataMember]
        public string SUPPLIER_NAME
        {
            get { return _SUPPLIER_NAME; }
            set
            {
                // String != compares contents ordinally and is case-sensitive. "ABC" over "abc"
                // counts as a change, and so does an empty string over null, because the operator
                // does not treat null and "" as equal.
                if (_SUPPLIER_NAME != value)
                {
                    _SUPPLIER_NAME = value;
                    _Modify_SUPPLIER_NAME = true;
                }
            }
        }

        bool _Modify_SUPPLIER_NAME;
        [DataMember]
        public bool Modify_SUPPLIER_NAME
        {
            get { return _Modify_SUPPLIER_NAME; }
            set { _Modify_SUPPLIER_NAME = value; }
        }

        private short? _UNITCOUNT;
        [DataMember]
        public short? UNITCOUNT
        {
            get { return _UNITCOUNT; }
            set
            {
                // short? is compared the same way as the other nullable numbers. Any non-null
                // value replacing null, or null replacing a value, raises Modify_UNITCOUNT.
                if (_UNITCOUNT != value)
                {
                    _UNITCOUNT = value;
                    _Modify_UNITCOUNT = true;
                }
            }
        }

        bool _Modify_UNITCOUNT;
        [DataMember]
        public bool Modify_UNITCOUNT
        {
            get { return _Modify_UNITCOUNT; }
            set { _Modify_UNITCOUNT = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private double? _PURCHASE_COUNT;
        [DataMember]
        public double? PURCHASE_COUNT
        {
            get { return _PURCHASE_COUNT; }
            set
            {
                // For double?, NaN never equals itself. Assigning double.NaN when the field
                // already holds NaN still passes this test and raises Modify_PURCHASE_COUNT.
                if (_PURCHASE_COUNT != value)
                {
                    _PURCHASE_COUNT = value;
                    _Modify_PURCHASE_COUNT = true;
                }
            }
        }

        bool _Modify_PURCHASE_COUNT;
        [DataMember]
        public bool Modify_PURCHASE_COUNT
        {
            get { return _Modify_PURCHASE_COUNT; }
            set { _Modify_PURCHASE_COUNT = value; }
        }

        /// <summary>
        /// 含税单价
        /// </summary>
        private double? _PURCHASE_TAXPRICE;
        [DataMember]
        public double? PURCHASE_TAXPRICE
        {
            get { return _PURCHASE_TAXPRICE; }
            set
            {
                // The flag records only that the stored value differs from the one before it, not
                // the previous value itself. A caller that needs the old price has to read it
                // before assigning.
                if (_PURCHASE_TAXPRICE != value)
                {
                    _PURCHASE_TAXPRICE = value;
                    _Modify_PURCHASE_TAXPRICE = true;
                }
            }
        }

        bool _Modify_PURCHASE_TAXPRICE;
        [DataMember]
        public bool Modify_PURCHASE_TAXPRICE
        {
            get { return _Modify_PURCHASE_TAXPRICE; }
            set { _Modify_PURCHASE_TAXPRICE = value; }
        }

        private double? _PURCHASE_PRICE;
        [DataMember]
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

        bool _Modify_PURCHASE_PRICE;
        [DataMember]
        public bool Modify_PURCHASE_PRICE
        {
            get { return _Modify_PURCHASE_PRICE; }
            set { _Modify_PURCHASE_PRICE = value; }
        }

        private double? _SUPPORT_PRICE;
        [DataMember]
        public double? SUPPORT_PRICE
        {
            get { return _SUPPORT_PRICE; }
            set
            {
                // Same compare-then-flag rule as the other price fields. Each price has its own
                // independent flag, so changing one price never marks another as modified.
                if (_SUPPORT_PRICE != value)
                {
                    _SUPPORT_PRICE = value;
                    _Modify_SUPPORT_PRICE = true;
                }
            }
        }

        bool _Modify_SUPPORT_PRICE;
        [DataMember]
        public bool Modify_SUPPORT_PRICE
        {
            get { return _Modify_SUPPORT_PRICE; }
            set { _Modify_SUPPORT_PRICE = value; }
        }

        private string _COMMODITY_RULE;
        [DataMember]
        public string COMMODITY_RULE
        {
            get { return _COMMODITY_RULE; }
            set
            {
                // Commodity rule text uses the same ordinal string comparison. A value differing
                // only in letter case or trailing spaces counts as a change.
                if (_COMMODITY_RULE != value)
                {
                    _COMMODITY_RULE = value;
                    _Modify_COMMODITY_RULE = true;
                }
            }
        }

        bool _Modify_COMMODITY_RULE;
        [DataMember]
        public bool Modify_COMMODITY_RULE
        {
            get { return _Modify_COMMODITY_RULE; }
            set { _Modify_COMMODITY_RULE = value; }
        }

        private string _COMMODITY_WEIGHT;
        [DataMember]
        public string COMMODITY_WEIGHT
        {
            get { return _COMMODITY_WEIGHT; }
            set
            {
                if (_COMMODITY_WEIGHT != value)
                {
                    _COMMODITY_WEIGHT = value;
                    _Modify_COMMODITY_WEIGHT = true;
                }
            }
        }

        bool _Modify_COMMODITY_WEIGHT;
        [DataMember]
        public bool Modify_COMMODITY_WEIGHT
        {
            get { return _Modify_COMMODITY_WEIGHT; }
            set { _Modify_COMMODITY_WEIGHT = value; }
        }

        /// <summary>
        /// 受理项目实例
        /// </summary>
        private int? _APPLYPROINST_ID;
        [DataMember]
        public int? APPLYPROINST_ID
        {
            get { return _APPLYPROINST_ID; }
            set
            {
                // Setting this reference to a different id raises only Modify_APPLYPROINST_ID. No
                // other field of the record is touched.
                if (_APPLYPROINST_ID != value)
                {
                    _APPLYPROINST_ID = value;
                    _Modify_APPLYPROINST_ID = true;
                }
            }
        }

        bool _Modify_APPLYPROINST_ID;
        [DataMember]
        public bool Modify_APPLYPROINST_ID
        {
            get { return _Modify_APPLYPROINST_ID; }
            set { _Modify_APPLYPROINST_ID = value; }
        }

        /// <summary>
        /// 采购条目描述
        /// </summary>
        private string _PURCHASEDETAIL_DESC;
        [DataMember]
        public string PURCHASEDETAIL_DESC
        {
            get { return _PURCHASEDETAIL_DESC; }
            set
            {
                if (_PURCHASEDETAIL_DESC != value)
                {
                    _PURCHASEDETAIL_DESC = value;
                    _Modify_PURCHASEDETAIL_DESC = true;
                }
            }
        }

        bool _Modify_PURCHASEDETAIL_DESC;
        [DataMember]
        public bool Modify_PURCHASEDETAIL_DESC
        {
            get { return _Modify_PURCHASEDETAIL_DESC; }
            set { _Modify_PURCHASEDETAIL_DESC = value; }
        }

        private double? _ORIGIN_COUNT;
        [DataMember]
        public double? ORIGIN_COUNT
        {
            get { return _ORIGIN_COUNT; }
            set
            {
                // Null-aware double? comparison again. Moving from 0 to null is a change, because
                // null and 0 are distinct here.
                if (_ORIGIN_COUNT != value)
                {
                    _ORIGIN_COUNT = value;
                    _Modify_ORIGIN_COUNT = true;
                }
            }
        }

        bool _Modify_ORIGIN_COUNT;
        [DataMember]
        public bool Modify_ORIGIN_COUNT
        {
            get { return _Modify_ORIGIN_COUNT; }
            set { _Modify_ORIGIN_COUNT = value; }
        }

        /// <summary>
        /// 含税总价
        /// </summary>
        private double? _TOTAL_TAXPRICE;
        [DataMember]
        public double? TOTAL_TAXPRICE
        {
            get { return _TOTAL_TAXPRICE; }
            set
            {
                // Stored as given. This setter computes nothing, so values here are not checked
                // against the price and count fields.
                if (_TOTAL_TAXPRICE != value)
                {
                    _TOTAL_TAXPRICE = value;
                    _Modify_TOTAL_TAXPRICE = true;
                }
            }
        }

        bool _Modify_TOTAL_TAXPRICE;
        [DataMember]
        public bool Modify_TOTAL_TAXPRICE
        {
            get { return _Modify_TOTAL_TAXPRICE; }
            set { _Modify_TOTAL_TAXPRICE = value; }
        }

        /// <summary>
        /// 总价
        /// </summary>
        private double? _TOTAL_PRICE;
        [DataMember]
        public double? TOTAL_PRICE
        {
            get { return _TOTAL_PRICE; }
            set
            {
                if (_TOTAL_PRICE != value)
                {
                    _TOTAL_PRICE = value;
                    _Modify_TOTAL_PRICE = true;
                }
            }
        }

        bool _Modify_TOTAL_PRICE;
        [DataMember]
        public bool Modify_TOTAL_PRICE
        {
            get { return _Modify_TOTAL_PRICE; }
            set { _Modify_TOTAL_PRICE = value; }
        }

        private int? _COMMODITY_TYPE;
        [DataMember]
        public int? COMMODITY_TYPE
        {
            get { return _COMMODITY_TYPE; }
            set
            {
                // Plain int? assignment with change tracking. The setter does not check the value
                // against any range or list.
                if (_COMMODITY_TYPE != value)
                {
                    _COMMODITY_TYPE = value;
                    _Modify_COMMODITY_TYPE = true;
                }
            }
        }

        bool _Modify_COMMODITY_TYPE;
        [DataMember]
        public bool Modify_COMMODITY_TYPE
        {
            get { return _Modify_COMMODITY_TYPE; }
            set { _Modify_COMMODITY_TYPE = value; }
        }

        /// <summary>
        /// 总数
        /// </summary>
        private double? _TOTAL_COUNT;
        [DataMember]
        public double? TOTAL_COUNT
        {
            get { return _TOTAL_COUNT; }
            set
            {
                // Raises Modify_TOTAL_COUNT only on an actual difference; storing the same total
                // again leaves the flag as it was.
                if (_TOTAL_COUNT != value)
                {
                    _TOTAL_COUNT = value;
                    _Modify_TOTAL_COUNT = true;
                }
            }
        }

        bool _Modify_TOTAL_COUNT;
        [DataMember]
        public bool Modify_TOTAL_COUNT
        {
            get { return _Modify_TOTAL_COUNT; }
            set { _Modify_TOTAL_COUNT = value; }
        }

        private string _COMMODITY_UNIT;
        [DataMember]
        public string COMMODITY_UNIT
        {
            get { return _COMMODITY_UNIT; }
            set
            {
                if (_COMMODITY_UNIT != value)
                {
                    _COMMODITY_UNIT = value;
                    _Modify_COMMODITY_UNIT = true;
                }
            }
        }

        bool _Modify_COMMODITY_UNIT;
        [DataMember]
        public bool Modify_COMMODITY_UNIT
        {
            get { return _Modify_COMMODITY_UNIT; }
            set { _Modify_COMMODITY_UNIT = value; }
        }

        /// <summary>
        /// 流程类型
        /// </summary>
        private int? _MATERIALFLOW;
        [DataMember]
        public int? MATERIALFLOW
        {
            get { return _MATERIALFLOW; }
            set
            {
                // The flow-type number is stored as given, with the same null-aware change test as
                // the other int? fields.
                if (_MATERIALFLOW != value)
                {
                    _MATERIALFLOW = value;
                    _Modify_MATERIALFLOW = true;
                }
            }
        }

        bool _Modify_MATERIALFLOW;
        [DataMember]
        public bool Modify_MATERIALFLOW
        {
            get { return _Modify_MATERIALFLOW; }
            set { _Modify_MATERIALFLOW = value; }
        }

        /// <summary>
        /// 关税税款
        /// </summary>
        private double? _DUTY_PARAGRAPH;
        [DataMember]
        public double? DUTY_PARAGRAPH
        {
            get { return _DUTY_PARAGRAPH; }
            set
            {
                // Same double? change rule as the other amounts, including the NaN case noted for
                // PURCHASE_COUNT.
                if (_DUTY_PARAGRAPH != value)
                {
                    _DUTY_PARAGRAPH = value;
                    _Modify_DUTY_PARAGRAPH = true;
                }
            }
        }

        bool _Modify_DUTY_PARAGRAPH;
        [DataMember]
        public bool Modify_DUTY_PARAGRAPH
        {
            get { return _Modify_DUTY_PARAGRAPH; }
            set { _Modify_DUTY_PARAGRAPH = value; }
        }

        private double? _COMMODITY_PURCHASEPRICE;
        [DataMember]
        public double? COMMODITY_PURCHASEPRICE
        {
            get { return _COMMODITY_PURCHASEPRICE; }
            set
            {
                if (_COMMODITY_PURCHASEPRICE != value)
                {
                    _COMMODITY_PURCHASEPRICE = value;
                    _Modify_COMMODITY_PURCHASEPRICE = true;
                }
            }
        }

        bool _Modify_COMMODITY_PURCHASEPRICE;
        [DataMember]
        public bool Modify_COMMODITY_PURCHASEPRICE
        {
            get { return _Modify_COMMODITY_PURCHASEPRICE; }
            set { _Modify_COMMODITY_PURCHASEPRICE = value; }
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
                // Supplier id and SUPPLIER_NAME are tracked separately. Changing one does not
                // update or flag the other.
                if (_SUPPLIER_ID != value)
                {
                    _SUPPLIER_ID = value;
                    _Modify_SUPPLIER_ID = true;
                }
            }
        }

        bool _Modify_SUPPLIER_ID;
        [DataMember]
        public bool Modify_SUPPLIER_ID
        {
            get { return _Modify_SUPPLIER_ID; }
            set { _Modify_SUPPLIER_ID = value; }
        }

        /// <summary>
        /// 出服务站部门ID
        /// </summary>
        private int? _SERVERPARTSHOP_ID;
        [DataMember]
        public int? SERVERPARTSHOP_ID
        {
            get { return _SERVERPARTSHOP_ID; }
            set
            {
                // Null-aware int? comparison. Clearing the id to null counts as a modification.
                if (_SERVERPARTSHOP_ID != value)
                {
                    _SERVERPARTSHOP_ID = value;
                    _Modify_SERVERPARTSHOP_ID = true;
                }
            }
        }

        bool _Modify_SERVERPARTSHOP_ID;
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID = value; }
        }

        /// <summary>
        /// 零配件仓库Id
        /// </summary>
        private int? _SERVERPART_ID;
        [DataMember]
        public int? SERVERPART_ID
        {
            get { return _SERVERPART_ID; }
            set
            {
                // Independent of SERVERPARTSHOP_ID. Each id has its own flag, even when both are
                // assigned together.
                if (_SERVERPART_ID != value)
                {
                    _SERVERPART_ID = value;
                    _Modify_SERVERPART_ID = true;
                }
            }
        }

        bool _Modify_SERVERPART_ID;
        [DataMember]
        public bool Modify_SERVERPART_ID
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID = value; }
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
                // UNIT and UNITCOUNT are separate short? fields with separate flags.
                if (_UNIT != value)
                {
                    _UNIT = value;
                    _Modify_UNIT = true;
                }
            }
        }

        bool _Modify_UNIT;
        [DataMember]
        public bool Modify_UNIT
        {
            get { return _Modify_UNIT; }
            set { _Modify_UNIT = value; }
        }


        #endregion

        #region IAPPLYCOMMODITY 成员
		
        /// <summary>
        /// Exposes the record key in encoded form and also accepts one to set the key. Reading it
        /// encodes lazily and caches the result, and writing it decodes back into
        /// _APPLYCOMMODITY_ID.
        /// </summary>
        [DataMember]
        public string APPLYCOMMODITY_ID_Encrypt
        {
            get
            {
                // The encoding is recomputed only when the cache is null or empty. After the first
                // read, later reads return the cached string until the APPLYCOMMODITY_ID setter or
                // this property's setter replaces it.
                if (string.IsNullOrEmpty(_APPLYCOMMODITY_ID_Encrypt))
                    _APPLYCOMMODITY_ID_Encrypt = _APPLYCOMMODITY_ID.ToEncrypt();
                return _APPLYCOMMODITY_ID_Encrypt;
            }
            set
            {
                // The incoming string is cached as-is before decoding, so a read straight after a
                // write returns exactly what was written, not a re-encoding of the decoded number.
                _APPLYCOMMODITY_ID_Encrypt = value;
                // A non-empty value is decoded into the integer key. Null or "" clears the key to
                // null, and the next read then rebuilds the cache from that null key. This path
                // writes the backing field directly, so it does not raise
                // Modify_APPLYCOMMODITY_ID.
                if (!string.IsNullOrEmpty(value))
                    _APPLYCOMMODITY_ID = value.ToDecryptInt32();
                else
                    _APPLYCOMMODITY_ID = null;
            }
        }

        private int? _APPLYCOMMODITY_ID;
        [DataMember]
        public int? APPLYCOMMODITY_ID
        {
            get { return _APPLYCOMMODITY_ID; }
            set
            {
                // Same compare-then-flag rule as the other int? properties. For example, 7 to 8
                // raises Modify_APPLYCOMMODITY_ID, while 7 to 7 does not.
                if (_APPLYCOMMODITY_ID != value)
                {
                    _APPLYCOMMODITY_ID = value;
                    _Modify_APPLYCOMMODITY_ID = true;
                }
                // Runs on every assignment, changed or not, so the encoded form is always rebuilt
                // from the current key on its next read and cannot refer to an earlier id.
                _APPLYCOMMODITY_ID_Encrypt = null;
            }
        }

        bool _Modify_APPLYCOMMODITY_ID;
        /// <summary>
        /// Reflects only assignments made through APPLYCOMMODITY_ID. A key set by decoding
        /// APPLYCOMMODITY_ID_Encrypt leaves this flag as it was.
        /// </summary>
        [DataMember]
        public bool Modify_APPLYCOMMODITY_ID
        {
            get { return _Modify_APPLYCOMMODITY_ID; }
            set { _Modify_APPLYCOMMODITY_ID = value; }
        }

        private int? _COMMODITY_ID;
        [DataMember]
        public int? COMMODITY_ID
        {
            get { return _COMMODITY_ID; }
            set
            {
                // Commodity id has no encoded counterpart, unlike the record key. It only uses the
                // plain compare-and-flag setter.
                if (_COMMODITY_ID != value)
                {
                    _COMMODITY_ID = value;
                    _Modify_COMMODITY_ID = true;
                }
            }
        }

        bool _Modify_COMMODITY_ID;
        [DataMember]
        public bool Modify_COMMODITY_ID
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID = value; }
        }

        private string _COMMODITY_NAME;
        [DataMember]
        public string COMMODITY_NAME
        {
            get { return _COMMODITY_NAME; }
            set
            {
                // Ordinal, case-sensitive comparison of the name. Null and "" are treated as
                // different values.
                if (_COMMODITY_NAME != value)
                {
                    _COMMODITY_NAME = value;
                    _Modify_COMMODITY_NAME = true;
                }
            }
        }

        bool _Modify_COMMODITY_NAME;
        [DataMember]
        public bool Modify_COMMODITY_NAME
        {
            get { return _Modify_COMMODITY_NAME; }
            set { _Modify_COMMODITY_NAME = value; }
        }

        private string _COMMODITY_CODE;
        [DataMember]
        public string COMMODITY_CODE
        {
            get { return _COMMODITY_CODE; }
            set
            {
                // Code text is compared exactly, so reformatted codes, such as ones with leading
                // zeros removed, count as changes.
                if (_COMMODITY_CODE != value)
                {
                    _COMMODITY_CODE = value;
                    _Modify_COMMODITY_CODE = true;
                }
            }
        }

        bool _Modify_COMMODITY_CODE;
        [DataMember]
        public bool Modify_COMMODITY_CODE
        {
            get { return _Modify_COMMODITY_CODE; }
            set { _Modify_COMMODITY_CODE = value; }
        }

        private string _COMMODITY_BARCODE;
        [DataMember]
        public string COMMODITY_BARCODE
        {
            get { return _COMMODITY_BARCODE; }
            set
            {
                // Barcode uses the same string rule. This is the last tracked field, with its flag
                // Modify_COMMODITY_BARCODE declared below.
                if (_COMMODITY_BARCODE != value)
                {
                    _COMMODITY_BARCODE = value;
                    _Modify_COMMODITY_BARCODE = true;
                }
            }
        }

        bool _Modify_COMMODITY_BARCODE;
        [DataMember]
        public bool Modify_COMMODITY_BARCODE
        {
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE = value; }
        }

        #endregion
    }
}
