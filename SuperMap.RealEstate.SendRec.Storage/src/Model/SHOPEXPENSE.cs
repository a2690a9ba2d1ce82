/*
 * Holds one shop expense record as a serializable data contract that tracks which fields a caller
 * has changed. Each value property has a Modify_ flag, and its setter raises that flag only when
 * the new value differs from the stored one, so assigning the current value, null over null
 * included, leaves the flag as it was. The id also has a text form, SHOPEXPENSE_ID_Encrypt, which
 * is cached on first read and cleared whenever SHOPEXPENSE_ID is assigned. Setting the text form
 * decodes it back into the id without raising the id's flag.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 店面经费支出
    /// </summary>
    [DataContract]
    public class SHOPEXPENSE: ISHOPEXPENSE,IModifySHOPEXPENSE
    {
		#region 属性
		/// <summary>
		/// Cache of the encoded id; null or empty means it is recomputed from _SHOPEXPENSE_ID on
		/// the next read.
		/// </summary>
		private string _SHOPEXPENSE_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string SHOPEXPENSE_ID_Encrypt 
        {
            get {
                // With a null id ToEncrypt yields an empty string, so the cache stays empty and
                // every read recomputes it; with id 12 the text "12" becomes base64 "MTI=",
                // trimmed to "MTI".
                if (string.IsNullOrEmpty(_SHOPEXPENSE_ID_Encrypt))
                    _SHOPEXPENSE_ID_Encrypt = _SHOPEXPENSE_ID.ToEncrypt(); 
                // Because [DataMember] sits on this property, serializing the record reads through
                // this getter, so the encoded form is sent even if no caller read it before.
                return _SHOPEXPENSE_ID_Encrypt; 
            }
            set 
            {
                // The given text is cached as it is, not re-encoded, and the id is written to the
                // field directly, so Modify_SHOPEXPENSE_ID keeps its value.
                _SHOPEXPENSE_ID_Encrypt = value;
                // A non-empty value must decode to a whole number or ToDecryptInt32 throws, and by
                // then the cache has already been assigned.
                if (!string.IsNullOrEmpty(value))
                    _SHOPEXPENSE_ID = value.ToDecryptInt32();
                else
                    _SHOPEXPENSE_ID = null;
            }
        }

		private int? _SHOPEXPENSE_ID;
        /// <summary>
        /// 店面经费支出ID
        /// </summary>
        [DataMember]
        public int? SHOPEXPENSE_ID 
        {
            get { return _SHOPEXPENSE_ID; }
            // The cache is cleared outside the if, so it runs on every assignment, even one that
            // leaves the id unchanged; the next read of SHOPEXPENSE_ID_Encrypt then re-encodes the
            // current id.
            set { if(_SHOPEXPENSE_ID!=value){_SHOPEXPENSE_ID= value; _Modify_SHOPEXPENSE_ID = true;}_SHOPEXPENSE_ID_Encrypt=null;}
        }

		/// <summary>
		/// The flag is a [DataMember] too, so the set of changed fields travels with the record
		/// when it is serialized.
		/// </summary>
		private bool _Modify_SHOPEXPENSE_ID;
        /// <summary>
        /// 是否需要修改店面经费支出ID
        /// </summary>
        [DataMember]
        public bool Modify_SHOPEXPENSE_ID 
        {
            get { return _Modify_SHOPEXPENSE_ID; }
            // No code in this class resets a Modify_ flag; once raised, it stays true until a
            // caller sets it false here.
            set { _Modify_SHOPEXPENSE_ID= value; }
        }
		
		private int? _STATISTICS_DATE;
        /// <summary>
        /// 统计日期
        /// </summary>
        [DataMember]
        public int? STATISTICS_DATE 
        {
            get { return _STATISTICS_DATE; }
            // The int? comparison is lifted: 5 written over null counts as a change, while 5
            // written over 5 does not raise Modify_STATISTICS_DATE.
            set { if(_STATISTICS_DATE!=value){_STATISTICS_DATE= value; _Modify_STATISTICS_DATE = true;}}
        }

		private bool _Modify_STATISTICS_DATE;
        /// <summary>
        /// 是否需要修改统计日期
        /// </summary>
        [DataMember]
        public bool Modify_STATISTICS_DATE 
        {
            get { return _Modify_STATISTICS_DATE; }
            set { _Modify_STATISTICS_DATE= value; }
        }
		
		private int? _PROVINCE_CODE;
        /// <summary>
        /// 统计省份
        /// </summary>
        [DataMember]
        public int? PROVINCE_CODE 
        {
            get { return _PROVINCE_CODE; }
            set { if(_PROVINCE_CODE!=value){_PROVINCE_CODE= value; _Modify_PROVINCE_CODE = true;}}
        }

		private bool _Modify_PROVINCE_CODE;
        /// <summary>
        /// 是否需要修改统计省份
        /// </summary>
        [DataMember]
        public bool Modify_PROVINCE_CODE 
        {
            get { return _Modify_PROVINCE_CODE; }
            set { _Modify_PROVINCE_CODE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 维修商ID
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改维修商ID
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private string _SERVERPART_NAME;
        /// <summary>
        /// 维修商名称
        /// </summary>
        [DataMember]
        public string SERVERPART_NAME 
        {
            get { return _SERVERPART_NAME; }
            // String != compares text ordinally, so "A" written over "a" counts as a change, while
            // a new string instance with the same characters does not.
            set { if(_SERVERPART_NAME!=value){_SERVERPART_NAME= value; _Modify_SERVERPART_NAME = true;}}
        }

		private bool _Modify_SERVERPART_NAME;
        /// <summary>
        /// 是否需要修改维修商名称
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_NAME 
        {
            get { return _Modify_SERVERPART_NAME; }
            set { _Modify_SERVERPART_NAME= value; }
        }
		
		private int? _SERVERPARTSHOP_ID;
        /// <summary>
        /// 服务店ID
        /// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID 
        {
            get { return _SERVERPARTSHOP_ID; }
            set { if(_SERVERPARTSHOP_ID!=value){_SERVERPARTSHOP_ID= value; _Modify_SERVERPARTSHOP_ID = true;}}
        }

		private bool _Modify_SERVERPARTSHOP_ID;
        /// <summary>
        /// 是否需要修改服务店ID
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID 
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID= value; }
        }
		
		private string _SERVERPARTSHOP_NAME;
        /// <summary>
        /// 服务店名称
        /// </summary>
        [DataMember]
        public string SERVERPARTSHOP_NAME 
        {
            get { return _SERVERPARTSHOP_NAME; }
            set { if(_SERVERPARTSHOP_NAME!=value){_SERVERPARTSHOP_NAME= value; _Modify_SERVERPARTSHOP_NAME = true;}}
        }

		private bool _Modify_SERVERPARTSHOP_NAME;
        /// <summary>
        /// 是否需要修改服务店名称
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSHOP_NAME 
        {
            get { return _Modify_SERVERPARTSHOP_NAME; }
            set { _Modify_SERVERPARTSHOP_NAME= value; }
        }
		
		private double? _SHOPEXPENSE_AMOUNT;
        /// <summary>
        /// 支出资金
        /// </summary>
        [DataMember]
        public double? SHOPEXPENSE_AMOUNT 
        {
            get { return _SHOPEXPENSE_AMOUNT; }
            // Amounts compare exactly as doubles, so 0.1 + 0.2 written over 0.3 counts as a
            // change, because the sum is 0.30000000000000004.
            set { if(_SHOPEXPENSE_AMOUNT!=value){_SHOPEXPENSE_AMOUNT= value; _Modify_SHOPEXPENSE_AMOUNT = true;}}
        }

		private bool _Modify_SHOPEXPENSE_AMOUNT;
        /// <summary>
        /// 是否需要修改支出资金
        /// </summary>
        [DataMember]
        public bool Modify_SHOPEXPENSE_AMOUNT 
        {
            get { return _Modify_SHOPEXPENSE_AMOUNT; }
            set { _Modify_SHOPEXPENSE_AMOUNT= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// 员工ID
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改员工ID
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            set { _Modify_STAFF_ID= value; }
        }
		
		private string _STAFF_NAME;
        /// <summary>
        /// 员工名称
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改员工名称
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_NAME 
        {
            get { return _Modify_STAFF_NAME; }
            set { _Modify_STAFF_NAME= value; }
        }
		
		private DateTime? _OPERATE_DATE;
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public DateTime? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // DateTime equality compares ticks and ignores Kind, so assigning the same clock value
            // with a different Kind leaves Modify_OPERATE_DATE unchanged and keeps the old Kind
            // stored.
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改操作日期
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            set { _Modify_OPERATE_DATE= value; }
        }
		
		private string _SHOPEXPENSE_DESC;
        /// <summary>
        /// 支出描述
        /// </summary>
        [DataMember]
        public string SHOPEXPENSE_DESC 
        {
            get { return _SHOPEXPENSE_DESC; }
            // An empty string and null are different values here, so replacing null with "" raises
            // Modify_SHOPEXPENSE_DESC.
            set { if(_SHOPEXPENSE_DESC!=value){_SHOPEXPENSE_DESC= value; _Modify_SHOPEXPENSE_DESC = true;}}
        }

		private bool _Modify_SHOPEXPENSE_DESC;
        /// <summary>
        /// 是否需要修改支出描述
        /// </summary>
        [DataMember]
        public bool Modify_SHOPEXPENSE_DESC 
        {
            get { return _Modify_SHOPEXPENSE_DESC; }
            set { _Modify_SHOPEXPENSE_DESC= value; }
        }
		
		#endregion
	}//end SHOPEXPENSE
}
