/*
 * Holds one approval record for serialization, with change tracking on every column. Each value
 * setter stores a new value and raises its Modify_ flag only if the value differs, and each flag
 * is a public serializable property that callers can set or clear directly. Only APPROVED_ID has
 * an encrypted companion string, which is derived on demand and cached, and assigning either form
 * updates the other.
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
    public class APPROVED: IAPPROVED,IModifyAPPROVED
    {
		#region 属性
		/// <summary>
		/// This is a plain tracked string: assigning null over null, or an equal string, leaves
		/// Modify_PROINST_FLAG unchanged.
		/// </summary>
		private string _PROINST_FLAG;
        /// <summary>
        /// 业务标识
        /// </summary>
        [DataMember]
        public string PROINST_FLAG 
        {
            get { return _PROINST_FLAG; }
            set { if(_PROINST_FLAG!=value){_PROINST_FLAG= value; _Modify_PROINST_FLAG = true;}}
        }

		private bool _Modify_PROINST_FLAG;
        /// <summary>
        /// 是否需要修改业务标识
        /// </summary>
        [DataMember]
        public bool Modify_PROINST_FLAG 
        {
            get { return _Modify_PROINST_FLAG; }
            // Only this setter can lower the flag; the value setter can only raise it.
            set { _Modify_PROINST_FLAG= value; }
        }
		
		private string _APPLYPROINST_TYPE;
        /// <summary>
        /// 审批环节
        /// </summary>
        [DataMember]
        public string APPLYPROINST_TYPE 
        {
            get { return _APPLYPROINST_TYPE; }
            set { if(_APPLYPROINST_TYPE!=value){_APPLYPROINST_TYPE= value; _Modify_APPLYPROINST_TYPE = true;}}
        }

		private bool _Modify_APPLYPROINST_TYPE;
        /// <summary>
        /// 是否需要修改审批环节
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_TYPE 
        {
            get { return _Modify_APPLYPROINST_TYPE; }
            set { _Modify_APPLYPROINST_TYPE= value; }
        }
		
		/// <summary>
		/// Cached encrypted key: reads fill it from the integer key when it is null or empty, and
		/// assigning the integer key resets it to null.
		/// </summary>
		private string _APPROVED_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string APPROVED_ID_Encrypt 
        {
            get {
                if (string.IsNullOrEmpty(_APPROVED_ID_Encrypt))
                    _APPROVED_ID_Encrypt = _APPROVED_ID.ToEncrypt(); 
                return _APPROVED_ID_Encrypt; 
            }
            set 
            {
                // The setter keeps the supplied string as the cache and gets the integer key by
                // decrypting it. It writes _APPROVED_ID directly, so the key changes without
                // Modify_APPROVED_ID being raised.
                _APPROVED_ID_Encrypt = value;
                // Null or empty input sets the key to null instead of decrypting.
                if (!string.IsNullOrEmpty(value))
                    _APPROVED_ID = value.ToDecryptInt32();
                else
                    _APPROVED_ID = null;
            }
        }

		private int? _APPROVED_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? APPROVED_ID 
        {
            get { return _APPROVED_ID; }
            // The cache reset sits outside the change test, so every assignment invalidates it.
            // Assigning null gives a null key, and the next read derives the encrypted form from
            // that null.
            set { if(_APPROVED_ID!=value){_APPROVED_ID= value; _Modify_APPROVED_ID = true;}_APPROVED_ID_Encrypt=null;}
        }

		private bool _Modify_APPROVED_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_APPROVED_ID 
        {
            get { return _Modify_APPROVED_ID; }
            set { _Modify_APPROVED_ID= value; }
        }
		
		private short? _APPROVED_TYPE;
        /// <summary>
        /// 审批类型
        /// </summary>
        [DataMember]
        public short? APPROVED_TYPE 
        {
            get { return _APPROVED_TYPE; }
            // As with every tracked setter here, a change from 1 to 2 raises Modify_APPROVED_TYPE,
            // and a later change back to 1 leaves it raised. The flag records that a differing
            // write happened, not that the value differs from any original.
            set { if(_APPROVED_TYPE!=value){_APPROVED_TYPE= value; _Modify_APPROVED_TYPE = true;}}
        }

		private bool _Modify_APPROVED_TYPE;
        /// <summary>
        /// 是否需要修改审批类型
        /// </summary>
        [DataMember]
        public bool Modify_APPROVED_TYPE 
        {
            get { return _Modify_APPROVED_TYPE; }
            set { _Modify_APPROVED_TYPE= value; }
        }
		
		private string _APPROVED_INFO;
        /// <summary>
        /// 审批意见
        /// </summary>
        [DataMember]
        public string APPROVED_INFO 
        {
            get { return _APPROVED_INFO; }
            set { if(_APPROVED_INFO!=value){_APPROVED_INFO= value; _Modify_APPROVED_INFO = true;}}
        }

		private bool _Modify_APPROVED_INFO;
        /// <summary>
        /// 是否需要修改审批意见
        /// </summary>
        [DataMember]
        public bool Modify_APPROVED_INFO 
        {
            get { return _Modify_APPROVED_INFO; }
            set { _Modify_APPROVED_INFO= value; }
        }
		
		private DateTime? _APPROVED_DATE;
        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        public DateTime? APPROVED_DATE 
        {
            get { return _APPROVED_DATE; }
            // Lifted != on DateTime? compares the full time value, so a date that differs only by
            // milliseconds still counts as a change.
            set { if(_APPROVED_DATE!=value){_APPROVED_DATE= value; _Modify_APPROVED_DATE = true;}}
        }

		private bool _Modify_APPROVED_DATE;
        /// <summary>
        /// 是否需要修改审批时间
        /// </summary>
        [DataMember]
        public bool Modify_APPROVED_DATE 
        {
            get { return _Modify_APPROVED_DATE; }
            set { _Modify_APPROVED_DATE= value; }
        }
		
		private string _PASSPORT_NAME;
        /// <summary>
        /// 审批人员
        /// </summary>
        [DataMember]
        public string PASSPORT_NAME 
        {
            get { return _PASSPORT_NAME; }
            set { if(_PASSPORT_NAME!=value){_PASSPORT_NAME= value; _Modify_PASSPORT_NAME = true;}}
        }

		private bool _Modify_PASSPORT_NAME;
        /// <summary>
        /// 是否需要修改审批人员
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_NAME 
        {
            get { return _Modify_PASSPORT_NAME; }
            set { _Modify_PASSPORT_NAME= value; }
        }
		
		private int? _PASSPORT_ID;
        /// <summary>
        /// 审批人员编码
        /// </summary>
        [DataMember]
        public int? PASSPORT_ID 
        {
            get { return _PASSPORT_ID; }
            // The staff code and the name above are tracked separately, so setting one does not
            // mark the other.
            set { if(_PASSPORT_ID!=value){_PASSPORT_ID= value; _Modify_PASSPORT_ID = true;}}
        }

		private bool _Modify_PASSPORT_ID;
        /// <summary>
        /// 是否需要修改审批人员编码
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_ID 
        {
            get { return _Modify_PASSPORT_ID; }
            set { _Modify_PASSPORT_ID= value; }
        }
		
		private int? _APPLYPROINST_ID;
        /// <summary>
        /// 业务编码
        /// </summary>
        [DataMember]
        public int? APPLYPROINST_ID 
        {
            get { return _APPLYPROINST_ID; }
            // The business code is an independent nullable int with its own flag, separate from
            // PROINST_FLAG.
            set { if(_APPLYPROINST_ID!=value){_APPLYPROINST_ID= value; _Modify_APPLYPROINST_ID = true;}}
        }

		private bool _Modify_APPLYPROINST_ID;
        /// <summary>
        /// 是否需要修改业务编码
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_ID 
        {
            get { return _Modify_APPLYPROINST_ID; }
            set { _Modify_APPLYPROINST_ID= value; }
        }
		
		#endregion
	}//end APPROVED
}
