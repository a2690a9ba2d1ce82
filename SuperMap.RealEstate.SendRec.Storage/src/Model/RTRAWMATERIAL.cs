/*
 * Holds one row of a commodity cost card as a serializable data contract. Each value property is
 * paired with a Modify_ flag. A value setter stores the new value and raises its flag only when
 * the value differs from the stored one, while the flag properties are plain get/set so a caller
 * can clear or force them. The record's key is exposed both as RTRAWMATERIAL_ID and as the string
 * RTRAWMATERIAL_ID_Encrypt. The two are linked by the ToEncrypt and ToDecryptInt32 extensions and
 * by a cached string that every ID assignment discards. Values and flags are all DataMember
 * properties, so the flags are serialized together with the values.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 商品成本卡表
    /// </summary>
    [DataContract]
    public class RTRAWMATERIAL: IRTRAWMATERIAL,IModifyRTRAWMATERIAL
    {
		#region 属性
		/// <summary>
		/// Backing field for STAFF_NAME. It is null on a new instance, so assigning null first
		/// leaves Modify_STAFF_NAME false, because null != null is false.
		/// </summary>
		private string _STAFF_NAME;
        /// <summary>
        /// 操作员名称
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            // String != compares contents ordinally and case-sensitively. With the field at "abc",
            // assigning "abc" changes nothing, while assigning "ABC" stores it and raises the
            // flag. Assigning "" over null also counts as a change.
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		/// <summary>
		/// Starts false. The STAFF_NAME setter can only raise it, so lowering it is left to a
		/// caller assigning Modify_STAFF_NAME false.
		/// </summary>
		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改操作员名称
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_NAME 
        {
            get { return _Modify_STAFF_NAME; }
            // Plain assignment with no link to STAFF_NAME. Setting false keeps the current value,
            // and setting true marks the field changed even if it was never assigned.
            set { _Modify_STAFF_NAME= value; }
        }
		
		private DateTime? _OPERATE_DATE;
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // Nullable DateTime comparison: two nulls are equal, and null against any date
            // differs. Two dates are compared by DateTime equality, which looks at ticks only, so
            // the same ticks with a different DateTimeKind do not raise Modify_OPERATE_DATE.
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改操作时间
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            set { _Modify_OPERATE_DATE= value; }
        }
		
		private string _RTRAWMATERIAL_DESC;
        /// <summary>
        /// 描述
        /// </summary>
        [DataMember]
        public string RTRAWMATERIAL_DESC 
        {
            get { return _RTRAWMATERIAL_DESC; }
            set { if(_RTRAWMATERIAL_DESC!=value){_RTRAWMATERIAL_DESC= value; _Modify_RTRAWMATERIAL_DESC = true;}}
        }

		private bool _Modify_RTRAWMATERIAL_DESC;
        /// <summary>
        /// 是否需要修改描述
        /// </summary>
        [DataMember]
        public bool Modify_RTRAWMATERIAL_DESC 
        {
            get { return _Modify_RTRAWMATERIAL_DESC; }
            set { _Modify_RTRAWMATERIAL_DESC= value; }
        }
		
		private string _RAWMATERIAL_RULE;
        /// <summary>
        /// 原材料规格
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_RULE 
        {
            get { return _RAWMATERIAL_RULE; }
            set { if(_RAWMATERIAL_RULE!=value){_RAWMATERIAL_RULE= value; _Modify_RAWMATERIAL_RULE = true;}}
        }

		private bool _Modify_RAWMATERIAL_RULE;
        /// <summary>
        /// 是否需要修改原材料规格
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_RULE 
        {
            get { return _Modify_RAWMATERIAL_RULE; }
            set { _Modify_RAWMATERIAL_RULE= value; }
        }
		
		private double? _RAWMATERIAL_PRICE;
        /// <summary>
        /// 原材料售价
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_PRICE 
        {
            get { return _RAWMATERIAL_PRICE; }
            // Once raised, the flag stays true even if the price returns to its earlier value.
            // Going 10 to 12 raises it, and going back from 12 to 10 does not clear it.
            set { if(_RAWMATERIAL_PRICE!=value){_RAWMATERIAL_PRICE= value; _Modify_RAWMATERIAL_PRICE = true;}}
        }

		private bool _Modify_RAWMATERIAL_PRICE;
        /// <summary>
        /// 是否需要修改原材料售价
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_PRICE 
        {
            get { return _Modify_RAWMATERIAL_PRICE; }
            set { _Modify_RAWMATERIAL_PRICE= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// 操作员内码
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改操作员内码
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            set { _Modify_STAFF_ID= value; }
        }
		
		private string _RTRAWMATERIAL_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RTRAWMATERIAL_ID_Encrypt 
        {
            // Lazy getter. When the cached string is null or empty, it derives a new one from
            // _RTRAWMATERIAL_ID through ToEncrypt and keeps it, so later reads reuse that string
            // until the ID setter clears it.
            get {
                if (string.IsNullOrEmpty(_RTRAWMATERIAL_ID_Encrypt))
                    _RTRAWMATERIAL_ID_Encrypt = _RTRAWMATERIAL_ID.ToEncrypt(); 
                return _RTRAWMATERIAL_ID_Encrypt; 
            }
            set 
            {
                // Stores the given string as the cache, then overwrites the numeric ID directly
                // from it. Because it writes the backing field, Modify_RTRAWMATERIAL_ID is not
                // raised here, whatever ID the string decodes to.
                _RTRAWMATERIAL_ID_Encrypt = value;
                // A null or empty string is not decrypted; it clears the ID to null instead.
                // Because the cache is then empty too, the next read of this property recomputes
                // it from the null ID.
                if (!string.IsNullOrEmpty(value))
                    _RTRAWMATERIAL_ID = value.ToDecryptInt32();
                else
                    _RTRAWMATERIAL_ID = null;
            }
        }

		private int? _RTRAWMATERIAL_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? RTRAWMATERIAL_ID 
        {
            get { return _RTRAWMATERIAL_ID; }
            // The cache is cleared on every assignment, even an unchanged one. Setting 5 over 5
            // leaves Modify_RTRAWMATERIAL_ID as it was, but it forces the next
            // RTRAWMATERIAL_ID_Encrypt read to call ToEncrypt again.
            set { if(_RTRAWMATERIAL_ID!=value){_RTRAWMATERIAL_ID= value; _Modify_RTRAWMATERIAL_ID = true;}_RTRAWMATERIAL_ID_Encrypt=null;}
        }

		private bool _Modify_RTRAWMATERIAL_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_RTRAWMATERIAL_ID 
        {
            get { return _Modify_RTRAWMATERIAL_ID; }
            set { _Modify_RTRAWMATERIAL_ID= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// 零售商品内码
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            set { if(_COMMODITY_ID!=value){_COMMODITY_ID= value; _Modify_COMMODITY_ID = true;}}
        }

		private bool _Modify_COMMODITY_ID;
        /// <summary>
        /// 是否需要修改零售商品内码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_ID 
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID= value; }
        }
		
		private int? _RAWMATERIAL_ID;
        /// <summary>
        /// 原材料内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_ID 
        {
            get { return _RAWMATERIAL_ID; }
            set { if(_RAWMATERIAL_ID!=value){_RAWMATERIAL_ID= value; _Modify_RAWMATERIAL_ID = true;}}
        }

		private bool _Modify_RAWMATERIAL_ID;
        /// <summary>
        /// 是否需要修改原材料内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ID 
        {
            get { return _Modify_RAWMATERIAL_ID; }
            set { _Modify_RAWMATERIAL_ID= value; }
        }
		
		private string _RAWMATERIAL_BARCODE;
        /// <summary>
        /// 原材料条码
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_BARCODE 
        {
            get { return _RAWMATERIAL_BARCODE; }
            set { if(_RAWMATERIAL_BARCODE!=value){_RAWMATERIAL_BARCODE= value; _Modify_RAWMATERIAL_BARCODE = true;}}
        }

		private bool _Modify_RAWMATERIAL_BARCODE;
        /// <summary>
        /// 是否需要修改原材料条码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_BARCODE 
        {
            get { return _Modify_RAWMATERIAL_BARCODE; }
            set { _Modify_RAWMATERIAL_BARCODE= value; }
        }
		
		private string _RAWMATERIAL_NAME;
        /// <summary>
        /// 原材料名称
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_NAME 
        {
            get { return _RAWMATERIAL_NAME; }
            set { if(_RAWMATERIAL_NAME!=value){_RAWMATERIAL_NAME= value; _Modify_RAWMATERIAL_NAME = true;}}
        }

		private bool _Modify_RAWMATERIAL_NAME;
        /// <summary>
        /// 是否需要修改原材料名称
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_NAME 
        {
            get { return _Modify_RAWMATERIAL_NAME; }
            set { _Modify_RAWMATERIAL_NAME= value; }
        }
		
		private string _RAWMATERIAL_UNIT;
        /// <summary>
        /// 原材料单位
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_UNIT 
        {
            get { return _RAWMATERIAL_UNIT; }
            set { if(_RAWMATERIAL_UNIT!=value){_RAWMATERIAL_UNIT= value; _Modify_RAWMATERIAL_UNIT = true;}}
        }

		private bool _Modify_RAWMATERIAL_UNIT;
        /// <summary>
        /// 是否需要修改原材料单位
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_UNIT 
        {
            get { return _Modify_RAWMATERIAL_UNIT; }
            set { _Modify_RAWMATERIAL_UNIT= value; }
        }
		
		private double? _RAWMATERIAL_TOTALPRICE;
        /// <summary>
        /// 原材料成本
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_TOTALPRICE 
        {
            get { return _RAWMATERIAL_TOTALPRICE; }
            // Stored exactly as given. No setter here derives it from RAWMATERIAL_PRICE or
            // RAWMATERIAL_COUNT, so changing either of those neither updates nor flags this value.
            set { if(_RAWMATERIAL_TOTALPRICE!=value){_RAWMATERIAL_TOTALPRICE= value; _Modify_RAWMATERIAL_TOTALPRICE = true;}}
        }

		private bool _Modify_RAWMATERIAL_TOTALPRICE;
        /// <summary>
        /// 是否需要修改原材料成本
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TOTALPRICE 
        {
            get { return _Modify_RAWMATERIAL_TOTALPRICE; }
            set { _Modify_RAWMATERIAL_TOTALPRICE= value; }
        }
		
		private double? _RAWMATERIAL_COUNT;
        /// <summary>
        /// 原材料数量
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_COUNT 
        {
            get { return _RAWMATERIAL_COUNT; }
            // Double comparison is exact. 0.1 + 0.2 differs from 0.3 and raises the flag, and NaN
            // never equals itself, so assigning NaN raises Modify_RAWMATERIAL_COUNT on every
            // assignment.
            set { if(_RAWMATERIAL_COUNT!=value){_RAWMATERIAL_COUNT= value; _Modify_RAWMATERIAL_COUNT = true;}}
        }

		private bool _Modify_RAWMATERIAL_COUNT;
        /// <summary>
        /// 是否需要修改原材料数量
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_COUNT 
        {
            get { return _Modify_RAWMATERIAL_COUNT; }
            set { _Modify_RAWMATERIAL_COUNT= value; }
        }
		
		#endregion
	}//end RTRAWMATERIAL
}
