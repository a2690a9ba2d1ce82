/*
 * Represents one approval-comment row as a serializable data contract that tracks which fields
 * have changed. Each value property is backed by a private field plus a Modify_ flag. The setter
 * writes the field and raises the flag only when the new value differs from the stored one, so an
 * unchanged assignment leaves the flag as it was. The value setters never lower a flag; only
 * assigning the Modify_ property clears it. The key is also exposed as an encrypted string that is
 * built lazily from the integer key and kept in step with it.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 审批意见
    /// </summary>
    [DataContract]
    public class APPLYAPPROVE: IAPPLYAPPROVE,IModifyAPPLYAPPROVE
    {
		#region 属性
		/// <summary>
		/// Cache of the encrypted key: null or empty means it must be rebuilt from the integer key
		/// on the next read.
		/// </summary>
		private string _APPLYAPPROVE_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string APPLYAPPROVE_ID_Encrypt 
        {
            get {
                // An empty result counts as not cached, so if the encryption yields an empty
                // string it is recomputed on every read.
                if (string.IsNullOrEmpty(_APPLYAPPROVE_ID_Encrypt))
                    _APPLYAPPROVE_ID_Encrypt = _APPLYAPPROVE_ID.ToEncrypt(); 
                return _APPLYAPPROVE_ID_Encrypt; 
            }
            set 
            {
                // Assigning the encrypted form writes the integer key's backing field directly,
                // bypassing the APPLYAPPROVE_ID setter, so Modify_APPLYAPPROVE_ID is not raised
                // and the given string is kept as the cache.
                _APPLYAPPROVE_ID_Encrypt = value;
                // A null or empty string sets the integer key to null instead of decrypting.
                if (!string.IsNullOrEmpty(value))
                    _APPLYAPPROVE_ID = value.ToDecryptInt32();
                else
                    _APPLYAPPROVE_ID = null;
            }
        }

		private int? _APPLYAPPROVE_ID;
        /// <summary>
        /// 审批意见内码
        /// </summary>
        [DataMember]
        public int? APPLYAPPROVE_ID 
        {
            get { return _APPLYAPPROVE_ID; }
            // The cache is cleared on every assignment, even an unchanged one. For example,
            // setting 5 when the key is already 5 leaves the flag alone but forces the encrypted
            // form to be rebuilt on the next read, while setting 6 also raises the flag.
            set { if(_APPLYAPPROVE_ID!=value){_APPLYAPPROVE_ID= value; _Modify_APPLYAPPROVE_ID = true;}_APPLYAPPROVE_ID_Encrypt=null;}
        }

		/// <summary>
		/// Becomes true once the key is assigned a different value, and stays true until it is set
		/// false through Modify_APPLYAPPROVE_ID.
		/// </summary>
		private bool _Modify_APPLYAPPROVE_ID;
        /// <summary>
        /// 是否需要修改审批意见内码
        /// </summary>
        [DataMember]
        public bool Modify_APPLYAPPROVE_ID 
        {
            get { return _Modify_APPLYAPPROVE_ID; }
            set { _Modify_APPLYAPPROVE_ID= value; }
        }
		
		private int? _SENDRECPROINST_ID;
        /// <summary>
        /// 餐饮业务流程内码
        /// </summary>
        [DataMember]
        public int? SENDRECPROINST_ID 
        {
            get { return _SENDRECPROINST_ID; }
            // Every column below follows the same pattern: != on a nullable compares the wrapped
            // values, so null to null is no change and null to 3 is a change.
            set { if(_SENDRECPROINST_ID!=value){_SENDRECPROINST_ID= value; _Modify_SENDRECPROINST_ID = true;}}
        }

		private bool _Modify_SENDRECPROINST_ID;
        /// <summary>
        /// 是否需要修改餐饮业务流程内码
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_ID 
        {
            get { return _Modify_SENDRECPROINST_ID; }
            set { _Modify_SENDRECPROINST_ID= value; }
        }
		
		private short? _APPLYAPPROVE_TYPE;
        /// <summary>
        /// 意见类型
        /// </summary>
        [DataMember]
        public short? APPLYAPPROVE_TYPE 
        {
            get { return _APPLYAPPROVE_TYPE; }
            set { if(_APPLYAPPROVE_TYPE!=value){_APPLYAPPROVE_TYPE= value; _Modify_APPLYAPPROVE_TYPE = true;}}
        }

		private bool _Modify_APPLYAPPROVE_TYPE;
        /// <summary>
        /// 是否需要修改意见类型
        /// </summary>
        [DataMember]
        public bool Modify_APPLYAPPROVE_TYPE 
        {
            get { return _Modify_APPLYAPPROVE_TYPE; }
            set { _Modify_APPLYAPPROVE_TYPE= value; }
        }
		
		private string _APPLYAPPROVE_NAME;
        /// <summary>
        /// 环节名称
        /// </summary>
        [DataMember]
        public string APPLYAPPROVE_NAME 
        {
            get { return _APPLYAPPROVE_NAME; }
            // String != compares content, not references, so assigning an equal string built
            // elsewhere does not raise the flag.
            set { if(_APPLYAPPROVE_NAME!=value){_APPLYAPPROVE_NAME= value; _Modify_APPLYAPPROVE_NAME = true;}}
        }

		private bool _Modify_APPLYAPPROVE_NAME;
        /// <summary>
        /// 是否需要修改环节名称
        /// </summary>
        [DataMember]
        public bool Modify_APPLYAPPROVE_NAME 
        {
            get { return _Modify_APPLYAPPROVE_NAME; }
            set { _Modify_APPLYAPPROVE_NAME= value; }
        }
		
		private string _APPLYAPPROVE_INFO;
        /// <summary>
        /// 审批意见
        /// </summary>
        [DataMember]
        public string APPLYAPPROVE_INFO 
        {
            get { return _APPLYAPPROVE_INFO; }
            set { if(_APPLYAPPROVE_INFO!=value){_APPLYAPPROVE_INFO= value; _Modify_APPLYAPPROVE_INFO = true;}}
        }

		private bool _Modify_APPLYAPPROVE_INFO;
        /// <summary>
        /// 是否需要修改审批意见
        /// </summary>
        [DataMember]
        public bool Modify_APPLYAPPROVE_INFO 
        {
            get { return _Modify_APPLYAPPROVE_INFO; }
            set { _Modify_APPLYAPPROVE_INFO= value; }
        }
		
		private DateTime? _APPLYAPPROVE_DATE;
        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        public DateTime? APPLYAPPROVE_DATE 
        {
            get { return _APPLYAPPROVE_DATE; }
            set { if(_APPLYAPPROVE_DATE!=value){_APPLYAPPROVE_DATE= value; _Modify_APPLYAPPROVE_DATE = true;}}
        }

		private bool _Modify_APPLYAPPROVE_DATE;
        /// <summary>
        /// 是否需要修改审批时间
        /// </summary>
        [DataMember]
        public bool Modify_APPLYAPPROVE_DATE 
        {
            get { return _Modify_APPLYAPPROVE_DATE; }
            set { _Modify_APPLYAPPROVE_DATE= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// 审批人内码
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改审批人内码
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            set { _Modify_STAFF_ID= value; }
        }
		
		private string _STAFF_NAME;
        /// <summary>
        /// 审批人员
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改审批人员
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_NAME 
        {
            get { return _Modify_STAFF_NAME; }
            set { _Modify_STAFF_NAME= value; }
        }
		
		private short? _MOBILE_APPROVE;
        /// <summary>
        /// 移动端审批（0：否；1：是）
        /// </summary>
        [DataMember]
        public short? MOBILE_APPROVE 
        {
            get { return _MOBILE_APPROVE; }
            // The type accepts any short, and nothing here enforces the 0/1 meaning given in the
            // summary.
            set { if(_MOBILE_APPROVE!=value){_MOBILE_APPROVE= value; _Modify_MOBILE_APPROVE = true;}}
        }

		private bool _Modify_MOBILE_APPROVE;
        /// <summary>
        /// 是否需要修改移动端审批（0：否；1：是）
        /// </summary>
        [DataMember]
        public bool Modify_MOBILE_APPROVE 
        {
            get { return _Modify_MOBILE_APPROVE; }
            set { _Modify_MOBILE_APPROVE= value; }
        }
		
		#endregion
	}//end APPLYAPPROVE
}
