/*
 * Holds one application record as a serializable data contract, with a Modify_ flag beside each
 * value property that records whether the value was changed. Every value setter compares the new
 * value with the stored one and raises the flag only when they differ, and no setter ever lowers a
 * flag. The flags are data members too, so callers can clear or force them directly, and they
 * travel with the object when it is serialized. The record id has a plain view and an encrypted
 * view, and each of their setters updates or invalidates the other. No value is checked, bounded
 * or derived from another field.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 申请
    /// </summary>
    [DataContract]
    public class APPLYPROINST: IAPPLYPROINST,IModifyAPPLYPROINST
    {
		#region 属性
		/// <summary>
		/// Backing fields start as null and flags as false, so a new object reports no changes
		/// until a setter stores a non-null value.
		/// </summary>
		private int? _DEPARTMENT_ID;
        /// <summary>
        /// 部门内码
        /// </summary>
        [DataMember]
        public int? DEPARTMENT_ID 
        {
            get { return _DEPARTMENT_ID; }
            // The lifted != on int? treats null to null as no change, while null to 5 or 5 to null
            // raises the flag. Setting 5 and then the old value again leaves the flag true.
            set { if(_DEPARTMENT_ID!=value){_DEPARTMENT_ID= value; _Modify_DEPARTMENT_ID = true;}}
        }

		private bool _Modify_DEPARTMENT_ID;
        /// <summary>
        /// 是否需要修改部门内码
        /// </summary>
        [DataMember]
        public bool Modify_DEPARTMENT_ID 
        {
            get { return _Modify_DEPARTMENT_ID; }
            // Assigning false is the only way to mark the field unchanged again, and assigning
            // true makes it read as changed even when the value is the same.
            set { _Modify_DEPARTMENT_ID= value; }
        }
		
		private string _DEPARTMENT_NAME;
        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        public string DEPARTMENT_NAME 
        {
            get { return _DEPARTMENT_NAME; }
            // Strings compare by content, so assigning an equal string raises nothing, but null
            // and an empty string count as different values.
            set { if(_DEPARTMENT_NAME!=value){_DEPARTMENT_NAME= value; _Modify_DEPARTMENT_NAME = true;}}
        }

		private bool _Modify_DEPARTMENT_NAME;
        /// <summary>
        /// 是否需要修改部门名称
        /// </summary>
        [DataMember]
        public bool Modify_DEPARTMENT_NAME 
        {
            get { return _Modify_DEPARTMENT_NAME; }
            set { _Modify_DEPARTMENT_NAME= value; }
        }
		
		private string _APPLYPROINST_DESC;
        /// <summary>
        /// 备注说明
        /// </summary>
        [DataMember]
        public string APPLYPROINST_DESC 
        {
            get { return _APPLYPROINST_DESC; }
            set { if(_APPLYPROINST_DESC!=value){_APPLYPROINST_DESC= value; _Modify_APPLYPROINST_DESC = true;}}
        }

		private bool _Modify_APPLYPROINST_DESC;
        /// <summary>
        /// 是否需要修改备注说明
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_DESC 
        {
            get { return _Modify_APPLYPROINST_DESC; }
            set { _Modify_APPLYPROINST_DESC= value; }
        }
		
		/// <summary>
		/// This field is a cache of the encrypted id, not independent state: a null or empty value
		/// means it has not been built yet.
		/// </summary>
		private string _APPLYPROINST_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string APPLYPROINST_ID_Encrypt 
        {
            get {
                // The cache is rebuilt whenever it is null or empty, so an empty string can never
                // stay cached. For a record with no id, the result is whatever ToEncrypt gives for
                // a null int?.
                if (string.IsNullOrEmpty(_APPLYPROINST_ID_Encrypt))
                    _APPLYPROINST_ID_Encrypt = _APPLYPROINST_ID.ToEncrypt(); 
                return _APPLYPROINST_ID_Encrypt; 
            }
            set 
            {
                // The incoming text is cached exactly as given and not re-encrypted, so later
                // reads return this string even if encrypting the id again would give different
                // text.
                _APPLYPROINST_ID_Encrypt = value;
                // This path writes the backing field directly and does not raise
                // Modify_APPLYPROINST_ID, so an id that arrives only as encrypted text does not
                // show as changed. Null or empty text clears the id, so neither view can hold a
                // value while the other is empty.
                if (!string.IsNullOrEmpty(value))
                    _APPLYPROINST_ID = value.ToDecryptInt32();
                else
                    _APPLYPROINST_ID = null;
            }
        }

		/// <summary>
		/// With no Order on any data member, the serializer handles members alphabetically.
		/// APPLYPROINST_ID therefore comes before APPLYPROINST_ID_Encrypt, and a non-empty
		/// encrypted value overwrites the plain id during deserialization.
		/// </summary>
		private int? _APPLYPROINST_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? APPLYPROINST_ID 
        {
            get { return _APPLYPROINST_ID; }
            // The cache is cleared on every assignment, even an unchanged one, so the next read of
            // APPLYPROINST_ID_Encrypt always encrypts the id that is current.
            set { if(_APPLYPROINST_ID!=value){_APPLYPROINST_ID= value; _Modify_APPLYPROINST_ID = true;}_APPLYPROINST_ID_Encrypt=null;}
        }

		private bool _Modify_APPLYPROINST_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_ID 
        {
            get { return _Modify_APPLYPROINST_ID; }
            // Because Modify_APPLYPROINST_ID sorts after APPLYPROINST_ID, its serialized value is
            // applied after the id setter has run, so on deserialization the flag ends up as it
            // was sent.
            set { _Modify_APPLYPROINST_ID= value; }
        }
		
		private string _APPLYPROINST_CODE;
        /// <summary>
        /// 申请编号
        /// </summary>
        [DataMember]
        public string APPLYPROINST_CODE 
        {
            get { return _APPLYPROINST_CODE; }
            set { if(_APPLYPROINST_CODE!=value){_APPLYPROINST_CODE= value; _Modify_APPLYPROINST_CODE = true;}}
        }

		private bool _Modify_APPLYPROINST_CODE;
        /// <summary>
        /// 是否需要修改申请编号
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_CODE 
        {
            get { return _Modify_APPLYPROINST_CODE; }
            set { _Modify_APPLYPROINST_CODE= value; }
        }
		
		private DateTime? _APPLYPROINST_DATE;
        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public DateTime? APPLYPROINST_DATE 
        {
            get { return _APPLYPROINST_DATE; }
            // Two DateTime values are equal only when their ticks match. The same day with a
            // different time of day counts as a change and raises the flag.
            set { if(_APPLYPROINST_DATE!=value){_APPLYPROINST_DATE= value; _Modify_APPLYPROINST_DATE = true;}}
        }

		private bool _Modify_APPLYPROINST_DATE;
        /// <summary>
        /// 是否需要修改申请日期
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_DATE 
        {
            get { return _Modify_APPLYPROINST_DATE; }
            set { _Modify_APPLYPROINST_DATE= value; }
        }
		
		private string _PASSPORT_NAME;
        /// <summary>
        /// 申请人
        /// </summary>
        [DataMember]
        public string PASSPORT_NAME 
        {
            get { return _PASSPORT_NAME; }
            set { if(_PASSPORT_NAME!=value){_PASSPORT_NAME= value; _Modify_PASSPORT_NAME = true;}}
        }

		private bool _Modify_PASSPORT_NAME;
        /// <summary>
        /// 是否需要修改申请人
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_NAME 
        {
            get { return _Modify_PASSPORT_NAME; }
            set { _Modify_PASSPORT_NAME= value; }
        }
		
		private string _APPLYPROINST_NAME;
        /// <summary>
        /// 业务名称
        /// </summary>
        [DataMember]
        public string APPLYPROINST_NAME 
        {
            get { return _APPLYPROINST_NAME; }
            set { if(_APPLYPROINST_NAME!=value){_APPLYPROINST_NAME= value; _Modify_APPLYPROINST_NAME = true;}}
        }

		private bool _Modify_APPLYPROINST_NAME;
        /// <summary>
        /// 是否需要修改业务名称
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_NAME 
        {
            get { return _Modify_APPLYPROINST_NAME; }
            set { _Modify_APPLYPROINST_NAME= value; }
        }
		
		private string _APPLYCOMMODITY_NAME;
        /// <summary>
        /// 申请商品
        /// </summary>
        [DataMember]
        public string APPLYCOMMODITY_NAME 
        {
            get { return _APPLYCOMMODITY_NAME; }
            set { if(_APPLYCOMMODITY_NAME!=value){_APPLYCOMMODITY_NAME= value; _Modify_APPLYCOMMODITY_NAME = true;}}
        }

		private bool _Modify_APPLYCOMMODITY_NAME;
        /// <summary>
        /// 是否需要修改申请商品
        /// </summary>
        [DataMember]
        public bool Modify_APPLYCOMMODITY_NAME 
        {
            get { return _Modify_APPLYCOMMODITY_NAME; }
            set { _Modify_APPLYCOMMODITY_NAME= value; }
        }
		
		private short? _APPLYPROINST_TYPE;
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public short? APPLYPROINST_TYPE 
        {
            get { return _APPLYPROINST_TYPE; }
            // The type code is stored as given, and no list of allowed codes is checked here.
            set { if(_APPLYPROINST_TYPE!=value){_APPLYPROINST_TYPE= value; _Modify_APPLYPROINST_TYPE = true;}}
        }

		private bool _Modify_APPLYPROINST_TYPE;
        /// <summary>
        /// 是否需要修改业务类型
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_TYPE 
        {
            get { return _Modify_APPLYPROINST_TYPE; }
            set { _Modify_APPLYPROINST_TYPE= value; }
        }
		
		private short? _APPLYPROINST_STATE;
        /// <summary>
        /// 业务状态  10为补入数据，补入正式数据为9090
        /// </summary>
        [DataMember]
        public short? APPLYPROINST_STATE 
        {
            get { return _APPLYPROINST_STATE; }
            // The state is stored as given. Both numbers named in the comment above fit in a
            // short, and nothing here stops a state from going back to an earlier value.
            set { if(_APPLYPROINST_STATE!=value){_APPLYPROINST_STATE= value; _Modify_APPLYPROINST_STATE = true;}}
        }

		private bool _Modify_APPLYPROINST_STATE;
        /// <summary>
        /// 是否需要修改业务状态  10为补入数据，补入正式数据为9090
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_STATE 
        {
            get { return _Modify_APPLYPROINST_STATE; }
            set { _Modify_APPLYPROINST_STATE= value; }
        }
		
		private short? _APPLYPROISNT_FLAG;
        /// <summary>
        /// 办理标记
        /// </summary>
        [DataMember]
        public short? APPLYPROISNT_FLAG 
        {
            get { return _APPLYPROISNT_FLAG; }
            // The field, the flag and the property all keep this spelling. The data member name
            // comes from the property name, so renaming it would also change the name used in
            // serialized data.
            set { if(_APPLYPROISNT_FLAG!=value){_APPLYPROISNT_FLAG= value; _Modify_APPLYPROISNT_FLAG = true;}}
        }

		private bool _Modify_APPLYPROISNT_FLAG;
        /// <summary>
        /// 是否需要修改办理标记
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROISNT_FLAG 
        {
            get { return _Modify_APPLYPROISNT_FLAG; }
            set { _Modify_APPLYPROISNT_FLAG= value; }
        }
		
		private DateTime? _FINISHDATE;
        /// <summary>
        /// 办理结束时间
        /// </summary>
        [DataMember]
        public DateTime? FINISHDATE 
        {
            get { return _FINISHDATE; }
            // The end time is not compared with APPLYPROINST_DATE, so it can be set earlier than
            // the application date or be left null on a finished record.
            set { if(_FINISHDATE!=value){_FINISHDATE= value; _Modify_FINISHDATE = true;}}
        }

		private bool _Modify_FINISHDATE;
        /// <summary>
        /// 是否需要修改办理结束时间
        /// </summary>
        [DataMember]
        public bool Modify_FINISHDATE 
        {
            get { return _Modify_FINISHDATE; }
            set { _Modify_FINISHDATE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 部门表示
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // SERVERPART_ID and DEPARTMENT_ID are separate values, and setting one never updates
            // or checks the other.
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改部门表示
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private int? _PASSPORT_ID;
        /// <summary>
        /// 申请人内码
        /// </summary>
        [DataMember]
        public int? PASSPORT_ID 
        {
            get { return _PASSPORT_ID; }
            // Modify_PASSPORT_ID sorts before PASSPORT_ID, so during deserialization the
            // serialized flag is applied first. The setter then sees a change from null for any
            // non-null id and sets the flag to true, even if it was sent as false.
            set { if(_PASSPORT_ID!=value){_PASSPORT_ID= value; _Modify_PASSPORT_ID = true;}}
        }

		private bool _Modify_PASSPORT_ID;
        /// <summary>
        /// 是否需要修改申请人内码
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_ID 
        {
            get { return _Modify_PASSPORT_ID; }
            set { _Modify_PASSPORT_ID= value; }
        }
		
		private int? _SUPPLIER_ID;
        /// <summary>
        /// 供应商内码
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
            // Same order effect as PASSPORT_ID: after deserialization, any non-null supplier id
            // leaves Modify_SUPPLIER_ID true whatever value was sent.
            set { if(_SUPPLIER_ID!=value){_SUPPLIER_ID= value; _Modify_SUPPLIER_ID = true;}}
        }

		private bool _Modify_SUPPLIER_ID;
        /// <summary>
        /// 是否需要修改供应商内码
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_ID 
        {
            get { return _Modify_SUPPLIER_ID; }
            set { _Modify_SUPPLIER_ID= value; }
        }
		
		private int? _PROVINCE_CODE;
        /// <summary>
        /// 省份编码
        /// </summary>
        [DataMember]
        public int? PROVINCE_CODE 
        {
            get { return _PROVINCE_CODE; }
            // The province code is a plain int?, so any leading zeros in a code are not kept.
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
		
		private int? _MERCHANTS_ID;
        /// <summary>
        /// 商户内码
        /// </summary>
        [DataMember]
        public int? MERCHANTS_ID 
        {
            get { return _MERCHANTS_ID; }
            // MERCHANTS_ID sorts before Modify_MERCHANTS_ID because uppercase letters order before
            // lowercase ones, so here the serialized flag is applied last and is the one kept.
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
            set { _Modify_MERCHANTS_ID= value; }
        }
		
		private string _MERCHANTS_NAME;
        /// <summary>
        /// 商户名称
        /// </summary>
        [DataMember]
        public string MERCHANTS_NAME 
        {
            get { return _MERCHANTS_NAME; }
            // The name is not looked up from MERCHANTS_ID. The id and the name are set and flagged
            // independently, so they can disagree.
            set { if(_MERCHANTS_NAME!=value){_MERCHANTS_NAME= value; _Modify_MERCHANTS_NAME = true;}}
        }

		private bool _Modify_MERCHANTS_NAME;
        /// <summary>
        /// 是否需要修改商户名称
        /// </summary>
        [DataMember]
        public bool Modify_MERCHANTS_NAME 
        {
            get { return _Modify_MERCHANTS_NAME; }
            set { _Modify_MERCHANTS_NAME= value; }
        }
		
		private int? _TARGETMERCHANTS_ID;
        /// <summary>
        /// 调入商户内码
        /// </summary>
        [DataMember]
        public int? TARGETMERCHANTS_ID 
        {
            get { return _TARGETMERCHANTS_ID; }
            // Nothing compares the target merchant with MERCHANTS_ID, so a transfer record can
            // name the same merchant on both sides.
            set { if(_TARGETMERCHANTS_ID!=value){_TARGETMERCHANTS_ID= value; _Modify_TARGETMERCHANTS_ID = true;}}
        }

		private bool _Modify_TARGETMERCHANTS_ID;
        /// <summary>
        /// 是否需要修改调入商户内码
        /// </summary>
        [DataMember]
        public bool Modify_TARGETMERCHANTS_ID 
        {
            get { return _Modify_TARGETMERCHANTS_ID; }
            set { _Modify_TARGETMERCHANTS_ID= value; }
        }
		
		private string _TARGETMERCHANTS_NAME;
        /// <summary>
        /// 调入商户名称
        /// </summary>
        [DataMember]
        public string TARGETMERCHANTS_NAME 
        {
            get { return _TARGETMERCHANTS_NAME; }
            // As with the other TARGET fields, this property sorts after
            // Modify_TARGETMERCHANTS_NAME, so any non-null name leaves its flag true after
            // deserialization.
            set { if(_TARGETMERCHANTS_NAME!=value){_TARGETMERCHANTS_NAME= value; _Modify_TARGETMERCHANTS_NAME = true;}}
        }

		private bool _Modify_TARGETMERCHANTS_NAME;
        /// <summary>
        /// 是否需要修改调入商户名称
        /// </summary>
        [DataMember]
        public bool Modify_TARGETMERCHANTS_NAME 
        {
            get { return _Modify_TARGETMERCHANTS_NAME; }
            set { _Modify_TARGETMERCHANTS_NAME= value; }
        }
		
		private int? _TARGETDEPARTMENT_ID;
        /// <summary>
        /// 调入部门内码
        /// </summary>
        [DataMember]
        public int? TARGETDEPARTMENT_ID 
        {
            get { return _TARGETDEPARTMENT_ID; }
            // The target department is independent of DEPARTMENT_ID and of TARGETMERCHANTS_ID, and
            // no pairing between them is checked.
            set { if(_TARGETDEPARTMENT_ID!=value){_TARGETDEPARTMENT_ID= value; _Modify_TARGETDEPARTMENT_ID = true;}}
        }

		private bool _Modify_TARGETDEPARTMENT_ID;
        /// <summary>
        /// 是否需要修改调入部门内码
        /// </summary>
        [DataMember]
        public bool Modify_TARGETDEPARTMENT_ID 
        {
            get { return _Modify_TARGETDEPARTMENT_ID; }
            set { _Modify_TARGETDEPARTMENT_ID= value; }
        }
		
		private string _TARGETDEPARTMENT_NAME;
        /// <summary>
        /// 调入部门名称
        /// </summary>
        [DataMember]
        public string TARGETDEPARTMENT_NAME 
        {
            get { return _TARGETDEPARTMENT_NAME; }
            set { if(_TARGETDEPARTMENT_NAME!=value){_TARGETDEPARTMENT_NAME= value; _Modify_TARGETDEPARTMENT_NAME = true;}}
        }

		private bool _Modify_TARGETDEPARTMENT_NAME;
        /// <summary>
        /// 是否需要修改调入部门名称
        /// </summary>
        [DataMember]
        public bool Modify_TARGETDEPARTMENT_NAME 
        {
            get { return _Modify_TARGETDEPARTMENT_NAME; }
            // Like every flag in this class, this one stays true after a change until a caller
            // assigns false.
            set { _Modify_TARGETDEPARTMENT_NAME= value; }
        }
		
		#endregion
	}//end APPLYPROINST
}
