/*
 * Holds one custom-type record as a data-contract object that remembers which of its columns were
 * changed. Each value property has a private backing field and a paired Modify_ flag. The value
 * setter compares the new value with the stored one and raises the flag only when they differ,
 * while the flag's own setter simply overwrites it. Values and flags are both [DataMember]s, so a
 * serialized copy carries the change marks along with the data. CUSTOMTYPE_ID also has an encoded
 * twin, CUSTOMTYPE_ID_Encrypt, which is derived lazily from the ID and can be written to set the
 * ID.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 用户自定义类
    /// </summary>
    [DataContract]
    public class CUSTOMTYPE: ICUSTOMTYPE,IModifyCUSTOMTYPE
    {
		#region 属性
		/// <summary>
		/// Backing field for STAFF_ID. Like the other value fields, it starts as null and changes
		/// only through its property's setter.
		/// </summary>
		private int? _STAFF_ID;
        /// <summary>
        /// STAFF_ID
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // Lifted nullable comparison decides the flag. Null to 5 differs and raises
            // Modify_STAFF_ID, 5 to 5 and null to null are equal and leave it alone, and 5 to null
            // differs and raises it. Assigning the same value therefore never marks the column.
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		/// <summary>
		/// Starts false, and the value setter can only set it to true. After a run of changes that
		/// ends on the original value (5 to 6 and back to 5), the flag stays true.
		/// </summary>
		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改STAFF_ID
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            // This setter is the only way to lower the flag once it is raised. It can also raise
            // the flag with no value change, so the column is marked anyway.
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
            // String inequality compares content ordinally. Assigning an equal but distinct string
            // instance does not mark the column, while null versus the empty string, or a
            // difference only in letter case, does.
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
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // DateTime equality compares only ticks. Assigning the same moment with a different
            // DateTimeKind counts as unchanged and leaves the flag as it is.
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
		
		private string _CUSTOMTYPE_DESC;
        /// <summary>
        /// 类型描述
        /// </summary>
        [DataMember]
        public string CUSTOMTYPE_DESC 
        {
            get { return _CUSTOMTYPE_DESC; }
            set { if(_CUSTOMTYPE_DESC!=value){_CUSTOMTYPE_DESC= value; _Modify_CUSTOMTYPE_DESC = true;}}
        }

		private bool _Modify_CUSTOMTYPE_DESC;
        /// <summary>
        /// 是否需要修改类型描述
        /// </summary>
        [DataMember]
        public bool Modify_CUSTOMTYPE_DESC 
        {
            get { return _Modify_CUSTOMTYPE_DESC; }
            set { _Modify_CUSTOMTYPE_DESC= value; }
        }
		
		/// <summary>
		/// Cache for the encoded form of _CUSTOMTYPE_ID. Null or empty means it has not been
		/// computed yet or was invalidated by the ID setter.
		/// </summary>
		private string _CUSTOMTYPE_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string CUSTOMTYPE_ID_Encrypt 
        {
            get {
                // A null or empty cache triggers a fresh encoding of the current _CUSTOMTYPE_ID,
                // which is then stored. Later reads return that cached string until the ID setter
                // clears it. Any read, including one made while serializing, fills the cache.
                if (string.IsNullOrEmpty(_CUSTOMTYPE_ID_Encrypt))
                    _CUSTOMTYPE_ID_Encrypt = _CUSTOMTYPE_ID.ToEncrypt(); 
                return _CUSTOMTYPE_ID_Encrypt; 
            }
            set 
            {
                // Stores the string as given and writes _CUSTOMTYPE_ID directly rather than
                // through CUSTOMTYPE_ID, so Modify_CUSTOMTYPE_ID is not raised here. Null or empty
                // input sets the ID to null, and anything else is decoded to an int.
                _CUSTOMTYPE_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _CUSTOMTYPE_ID = value.ToDecryptInt32();
                else
                    _CUSTOMTYPE_ID = null;
            }
        }

		private int? _CUSTOMTYPE_ID;
        /// <summary>
        /// 类型内码
        /// </summary>
        [DataMember]
        public int? CUSTOMTYPE_ID 
        {
            get { return _CUSTOMTYPE_ID; }
            // The cache is cleared on every assignment, even when the value is unchanged and the
            // flag stays put. After setting 7 to 8, the next read of CUSTOMTYPE_ID_Encrypt encodes
            // 8 instead of returning the string cached for 7.
            set { if(_CUSTOMTYPE_ID!=value){_CUSTOMTYPE_ID= value; _Modify_CUSTOMTYPE_ID = true;}_CUSTOMTYPE_ID_Encrypt=null;}
        }

		private bool _Modify_CUSTOMTYPE_ID;
        /// <summary>
        /// 是否需要修改类型内码
        /// </summary>
        [DataMember]
        public bool Modify_CUSTOMTYPE_ID 
        {
            get { return _Modify_CUSTOMTYPE_ID; }
            set { _Modify_CUSTOMTYPE_ID= value; }
        }
		
		private int? _PROVINCE_CODE;
        /// <summary>
        /// 省份编码
        /// </summary>
        [DataMember]
        public int? PROVINCE_CODE 
        {
            get { return _PROVINCE_CODE; }
            set { if(_PROVINCE_CODE!=value){_PROVINCE_CODE= value; _Modify_PROVINCE_CODE = true;}}
        }

		private bool _Modify_PROVINCE_CODE;
        /// <summary>
        /// 是否需要修改省份编码
        /// </summary>
        [DataMember]
        public bool Modify_PROVINCE_CODE 
        {
            get { return _Modify_PROVINCE_CODE; }
            set { _Modify_PROVINCE_CODE= value; }
        }
		
		private string _TYPE_NAME;
        /// <summary>
        /// 类型名称
        /// </summary>
        [DataMember]
        public string TYPE_NAME 
        {
            get { return _TYPE_NAME; }
            set { if(_TYPE_NAME!=value){_TYPE_NAME= value; _Modify_TYPE_NAME = true;}}
        }

		private bool _Modify_TYPE_NAME;
        /// <summary>
        /// 是否需要修改类型名称
        /// </summary>
        [DataMember]
        public bool Modify_TYPE_NAME 
        {
            get { return _Modify_TYPE_NAME; }
            set { _Modify_TYPE_NAME= value; }
        }
		
		private short? _TYPE_STATE;
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public short? TYPE_STATE 
        {
            get { return _TYPE_STATE; }
            set { if(_TYPE_STATE!=value){_TYPE_STATE= value; _Modify_TYPE_STATE = true;}}
        }

		private bool _Modify_TYPE_STATE;
        /// <summary>
        /// 是否需要修改状态
        /// </summary>
        [DataMember]
        public bool Modify_TYPE_STATE 
        {
            get { return _Modify_TYPE_STATE; }
            set { _Modify_TYPE_STATE= value; }
        }
		
		private string _TYPE_DESC;
        /// <summary>
        /// 类型描述
        /// </summary>
        [DataMember]
        public string TYPE_DESC 
        {
            get { return _TYPE_DESC; }
            set { if(_TYPE_DESC!=value){_TYPE_DESC= value; _Modify_TYPE_DESC = true;}}
        }

		private bool _Modify_TYPE_DESC;
        /// <summary>
        /// 是否需要修改类型描述
        /// </summary>
        [DataMember]
        public bool Modify_TYPE_DESC 
        {
            get { return _Modify_TYPE_DESC; }
            set { _Modify_TYPE_DESC= value; }
        }
		
		private DateTime? _ADDTIME;
        /// <summary>
        /// 备用
        /// </summary>
        [DataMember]
        public DateTime? ADDTIME 
        {
            get { return _ADDTIME; }
            set { if(_ADDTIME!=value){_ADDTIME= value; _Modify_ADDTIME = true;}}
        }

		private bool _Modify_ADDTIME;
        /// <summary>
        /// 是否需要修改备用
        /// </summary>
        [DataMember]
        public bool Modify_ADDTIME 
        {
            get { return _Modify_ADDTIME; }
            set { _Modify_ADDTIME= value; }
        }
		
		private int? _TYPE_PID;
        /// <summary>
        /// 类型父ID
        /// </summary>
        [DataMember]
        public int? TYPE_PID 
        {
            get { return _TYPE_PID; }
            set { if(_TYPE_PID!=value){_TYPE_PID= value; _Modify_TYPE_PID = true;}}
        }

		private bool _Modify_TYPE_PID;
        /// <summary>
        /// 是否需要修改类型父ID
        /// </summary>
        [DataMember]
        public bool Modify_TYPE_PID 
        {
            get { return _Modify_TYPE_PID; }
            set { _Modify_TYPE_PID= value; }
        }
		
		private int? _TYPE_INDEX;
        /// <summary>
        /// 类型序号
        /// </summary>
        [DataMember]
        public int? TYPE_INDEX 
        {
            get { return _TYPE_INDEX; }
            set { if(_TYPE_INDEX!=value){_TYPE_INDEX= value; _Modify_TYPE_INDEX = true;}}
        }

		private bool _Modify_TYPE_INDEX;
        /// <summary>
        /// 是否需要修改类型序号
        /// </summary>
        [DataMember]
        public bool Modify_TYPE_INDEX 
        {
            get { return _Modify_TYPE_INDEX; }
            set { _Modify_TYPE_INDEX= value; }
        }
		
		private int? _USER_ID;
        /// <summary>
        /// 报备时登陆的用户ID
        /// </summary>
        [DataMember]
        public int? USER_ID 
        {
            get { return _USER_ID; }
            set { if(_USER_ID!=value){_USER_ID= value; _Modify_USER_ID = true;}}
        }

		private bool _Modify_USER_ID;
        /// <summary>
        /// 是否需要修改报备时登陆的用户ID
        /// </summary>
        [DataMember]
        public bool Modify_USER_ID 
        {
            get { return _Modify_USER_ID; }
            set { _Modify_USER_ID= value; }
        }
		
		private int? _CONTROL_STATE;
        /// <summary>
        /// 管控状态
        /// </summary>
        [DataMember]
        public int? CONTROL_STATE 
        {
            get { return _CONTROL_STATE; }
            set { if(_CONTROL_STATE!=value){_CONTROL_STATE= value; _Modify_CONTROL_STATE = true;}}
        }

		private bool _Modify_CONTROL_STATE;
        /// <summary>
        /// 是否需要修改管控状态
        /// </summary>
        [DataMember]
        public bool Modify_CONTROL_STATE 
        {
            get { return _Modify_CONTROL_STATE; }
            set { _Modify_CONTROL_STATE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务取标识
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改服务取标识
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private int? _CUSTOMTYPE_TYPE;
        /// <summary>
        /// 类型状态
        /// </summary>
        [DataMember]
        public int? CUSTOMTYPE_TYPE 
        {
            get { return _CUSTOMTYPE_TYPE; }
            // Every column has the same shape as this one: a backing field, a change-checking
            // setter that raises only its own flag, and a [DataMember] flag property. No setter
            // touches another column's flag.
            set { if(_CUSTOMTYPE_TYPE!=value){_CUSTOMTYPE_TYPE= value; _Modify_CUSTOMTYPE_TYPE = true;}}
        }

		private bool _Modify_CUSTOMTYPE_TYPE;
        /// <summary>
        /// 是否需要修改类型状态
        /// </summary>
        [DataMember]
        public bool Modify_CUSTOMTYPE_TYPE 
        {
            get { return _Modify_CUSTOMTYPE_TYPE; }
            set { _Modify_CUSTOMTYPE_TYPE= value; }
        }
		
		#endregion
	}//end CUSTOMTYPE
}
