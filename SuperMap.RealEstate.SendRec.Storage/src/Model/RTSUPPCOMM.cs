/*
 * Carries one record whose nullable values are each tracked by a Modify_ flag. A setter stores the
 * value and raises its flag only when the value differs from the stored one, and a flag goes back
 * to false only through an explicit assignment of false to its Modify_ property. The RTSUPPCOMM_ID
 * key also has an encrypted string form that is computed lazily from the integer, decoded back
 * into the integer when written, and discarded whenever the integer is set. Every property is a
 * DataMember, so flags and the encrypted form travel with the values.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 供应商商品关联关系
    /// </summary>
    [DataContract]
    public class RTSUPPCOMM: IRTSUPPCOMM,IModifyRTSUPPCOMM
    {
		#region 属性
		private int? _MERCHANTS_ID;
        /// <summary>
        /// 商户内码
        /// </summary>
        [DataMember]
        public int? MERCHANTS_ID 
        {
            get { return _MERCHANTS_ID; }
            // The field starts as null, so assigning a non-null value to a fresh instance raises
            // the flag, and assigning null to it does not.
            set { if(_MERCHANTS_ID!=value){_MERCHANTS_ID= value; _Modify_MERCHANTS_ID = true;}}
        }

		private bool _Modify_MERCHANTS_ID;
        /// <summary>
        /// 是否需要修改商户内码
        /// </summary>
        [DataMember]
        public bool Modify_MERCHANTS_ID 
        {
            get { return _Modify_MERCHANTS_ID; }
            // Plain assignment with no side effects: writing false resets tracking for this field,
            // and writing true marks it as changed without touching the value.
            set { _Modify_MERCHANTS_ID= value; }
        }
		
		private string _RTSUPPCOMM_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RTSUPPCOMM_ID_Encrypt 
        {
            get {
                // If ToEncrypt yields null or an empty string, nothing sticks in the cache and the
                // call is repeated on every read.
                if (string.IsNullOrEmpty(_RTSUPPCOMM_ID_Encrypt))
                    _RTSUPPCOMM_ID_Encrypt = _RTSUPPCOMM_ID.ToEncrypt(); 
                return _RTSUPPCOMM_ID_Encrypt; 
            }
            set 
            {
                // The string is kept exactly as given rather than re-encoded, so while it is
                // non-empty the getter returns what was assigned.
                _RTSUPPCOMM_ID_Encrypt = value;
                // Decoding writes the backing field directly, so Modify_RTSUPPCOMM_ID keeps its
                // current state. Because both this property and RTSUPPCOMM_ID are data members, a
                // payload carrying both writes the key twice, and whichever setter runs last
                // decides it.
                if (!string.IsNullOrEmpty(value))
                    _RTSUPPCOMM_ID = value.ToDecryptInt32();
                else
                    _RTSUPPCOMM_ID = null;
            }
        }

		private int? _RTSUPPCOMM_ID;
        /// <summary>
        /// RTSUPPCOMM_ID
        /// </summary>
        [DataMember]
        public int? RTSUPPCOMM_ID 
        {
            get { return _RTSUPPCOMM_ID; }
            // The cache is cleared outside the comparison, so even re-assigning the same key
            // forces the encrypted form to be rebuilt on the next read.
            set { if(_RTSUPPCOMM_ID!=value){_RTSUPPCOMM_ID= value; _Modify_RTSUPPCOMM_ID = true;}_RTSUPPCOMM_ID_Encrypt=null;}
        }

		private bool _Modify_RTSUPPCOMM_ID;
        /// <summary>
        /// 是否需要修改RTSUPPCOMM_ID
        /// </summary>
        [DataMember]
        public bool Modify_RTSUPPCOMM_ID 
        {
            get { return _Modify_RTSUPPCOMM_ID; }
            set { _Modify_RTSUPPCOMM_ID= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// COMMODITY_ID
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            // A change from null to 0 counts as a change and raises the flag, because the lifted
            // comparison treats null and 0 as different.
            set { if(_COMMODITY_ID!=value){_COMMODITY_ID= value; _Modify_COMMODITY_ID = true;}}
        }

		private bool _Modify_COMMODITY_ID;
        /// <summary>
        /// 是否需要修改COMMODITY_ID
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_ID 
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID= value; }
        }
		
		private string _COMMODITY_NAME;
        /// <summary>
        /// COMMODITY_NAME
        /// </summary>
        [DataMember]
        public string COMMODITY_NAME 
        {
            get { return _COMMODITY_NAME; }
            // String != compares contents, so an equal string held in a different instance does
            // not raise the flag. Null and the empty string count as different from each other.
            set { if(_COMMODITY_NAME!=value){_COMMODITY_NAME= value; _Modify_COMMODITY_NAME = true;}}
        }

		private bool _Modify_COMMODITY_NAME;
        /// <summary>
        /// 是否需要修改COMMODITY_NAME
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_NAME 
        {
            get { return _Modify_COMMODITY_NAME; }
            set { _Modify_COMMODITY_NAME= value; }
        }
		
		private double? _COMMODITY_PRICE;
        /// <summary>
        /// COMMODITY_PRICE
        /// </summary>
        [DataMember]
        public double? COMMODITY_PRICE 
        {
            get { return _COMMODITY_PRICE; }
            // Lifted double comparison makes NaN unequal to itself, so assigning NaN raises the
            // flag even when NaN is already stored. By contrast, 0.0 and -0.0 compare equal and
            // leave the flag alone.
            set { if(_COMMODITY_PRICE!=value){_COMMODITY_PRICE= value; _Modify_COMMODITY_PRICE = true;}}
        }

		private bool _Modify_COMMODITY_PRICE;
        /// <summary>
        /// 是否需要修改COMMODITY_PRICE
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_PRICE 
        {
            get { return _Modify_COMMODITY_PRICE; }
            set { _Modify_COMMODITY_PRICE= value; }
        }
		
		private double? _COMMODITY_PURCHASEPRICE;
        /// <summary>
        /// COMMODITY_PURCHASEPRICE
        /// </summary>
        [DataMember]
        public double? COMMODITY_PURCHASEPRICE 
        {
            get { return _COMMODITY_PURCHASEPRICE; }
            // The same comparison as COMMODITY_PRICE applies. Nothing here relates this value to
            // COMMODITY_PRICE, so each is tracked and flagged on its own.
            set { if(_COMMODITY_PURCHASEPRICE!=value){_COMMODITY_PURCHASEPRICE= value; _Modify_COMMODITY_PURCHASEPRICE = true;}}
        }

		private bool _Modify_COMMODITY_PURCHASEPRICE;
        /// <summary>
        /// 是否需要修改COMMODITY_PURCHASEPRICE
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_PURCHASEPRICE 
        {
            get { return _Modify_COMMODITY_PURCHASEPRICE; }
            set { _Modify_COMMODITY_PURCHASEPRICE= value; }
        }
		
		private double? _DUTY_PARAGRAPH;
        /// <summary>
        /// DUTY_PARAGRAPH
        /// </summary>
        [DataMember]
        public double? DUTY_PARAGRAPH 
        {
            get { return _DUTY_PARAGRAPH; }
            // Stored as given, with no range check. For example, 0.13 replacing 0.13 leaves the
            // flag unchanged, while 0.13 replacing null raises it.
            set { if(_DUTY_PARAGRAPH!=value){_DUTY_PARAGRAPH= value; _Modify_DUTY_PARAGRAPH = true;}}
        }

		private bool _Modify_DUTY_PARAGRAPH;
        /// <summary>
        /// 是否需要修改DUTY_PARAGRAPH
        /// </summary>
        [DataMember]
        public bool Modify_DUTY_PARAGRAPH 
        {
            get { return _Modify_DUTY_PARAGRAPH; }
            set { _Modify_DUTY_PARAGRAPH= value; }
        }
		
		private DateTime? _REG_DATE;
        /// <summary>
        /// REG_DATE
        /// </summary>
        [DataMember]
        public DateTime? REG_DATE 
        {
            get { return _REG_DATE; }
            // Equality is by ticks alone, so the same instant expressed with a different Kind
            // counts as unchanged.
            set { if(_REG_DATE!=value){_REG_DATE= value; _Modify_REG_DATE = true;}}
        }

		private bool _Modify_REG_DATE;
        /// <summary>
        /// 是否需要修改REG_DATE
        /// </summary>
        [DataMember]
        public bool Modify_REG_DATE 
        {
            get { return _Modify_REG_DATE; }
            set { _Modify_REG_DATE= value; }
        }
		
		private short? _ISVALID;
        /// <summary>
        /// ISVALID
        /// </summary>
        [DataMember]
        public short? ISVALID 
        {
            get { return _ISVALID; }
            // Any short is accepted with no check against a set of codes. For example, going from
            // 1 to 0 raises the flag, and 1 assigned again does not.
            set { if(_ISVALID!=value){_ISVALID= value; _Modify_ISVALID = true;}}
        }

		private bool _Modify_ISVALID;
        /// <summary>
        /// 是否需要修改ISVALID
        /// </summary>
        [DataMember]
        public bool Modify_ISVALID 
        {
            get { return _Modify_ISVALID; }
            set { _Modify_ISVALID= value; }
        }
		
		private int? _SUPPLIER_ID;
        /// <summary>
        /// SUPPLIER_ID
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
            // Follows the same rule as MERCHANTS_ID: only a differing value marks the field, and
            // the flag is never lowered here.
            set { if(_SUPPLIER_ID!=value){_SUPPLIER_ID= value; _Modify_SUPPLIER_ID = true;}}
        }

		private bool _Modify_SUPPLIER_ID;
        /// <summary>
        /// 是否需要修改SUPPLIER_ID
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_ID 
        {
            get { return _Modify_SUPPLIER_ID; }
            set { _Modify_SUPPLIER_ID= value; }
        }
		
		#endregion
	}//end RTSUPPCOMM
}
