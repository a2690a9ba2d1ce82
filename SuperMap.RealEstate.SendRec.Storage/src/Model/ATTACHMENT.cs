/*
 * Describes one stored attachment and the table row it belongs to, as a data contract whose
 * columns each carry a change flag. A value setter compares the incoming value with the stored one
 * and, only when they differ, stores it and sets the matching Modify_ flag; flags stay set until
 * assigned false. The attachment key is also offered in encrypted form, computed from the integer
 * key on first read and cached until the key is reassigned. Setting the encrypted form decrypts it
 * back into the key.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 附件表
    /// </summary>
    [DataContract]
    public class ATTACHMENT: IATTACHMENT,IModifyATTACHMENT
    {
		#region 属性
		/// <summary>
		/// Holds the last encrypted key, whether it was computed by the getter or supplied to the
		/// setter.
		/// </summary>
		private string _ATTACHMENT_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string ATTACHMENT_ID_Encrypt 
        {
            get {
                // Null and empty both trigger a fresh computation from _ATTACHMENT_ID.
                if (string.IsNullOrEmpty(_ATTACHMENT_ID_Encrypt))
                    _ATTACHMENT_ID_Encrypt = _ATTACHMENT_ID.ToEncrypt(); 
                return _ATTACHMENT_ID_Encrypt; 
            }
            set 
            {
                // The supplied string becomes the cache as given, and the key comes from
                // decrypting it. The key is written to the backing field, so Modify_ATTACHMENT_ID
                // stays as it was.
                _ATTACHMENT_ID_Encrypt = value;
                // Null or empty means no key, so _ATTACHMENT_ID becomes null.
                if (!string.IsNullOrEmpty(value))
                    _ATTACHMENT_ID = value.ToDecryptInt32();
                else
                    _ATTACHMENT_ID = null;
            }
        }

		private int? _ATTACHMENT_ID;
        /// <summary>
        /// 附件内码
        /// </summary>
        [DataMember]
        public int? ATTACHMENT_ID 
        {
            get { return _ATTACHMENT_ID; }
            // Clearing the cache on each assignment keeps the encrypted form from describing an
            // older key. For example, after changing 7 to 8, the next read of
            // ATTACHMENT_ID_Encrypt encrypts 8 instead of returning the string made for 7.
            set { if(_ATTACHMENT_ID!=value){_ATTACHMENT_ID= value; _Modify_ATTACHMENT_ID = true;}_ATTACHMENT_ID_Encrypt=null;}
        }

		/// <summary>
		/// Only the key setter raises this flag, and only on a real change; the encrypted-key
		/// setter never touches it.
		/// </summary>
		private bool _Modify_ATTACHMENT_ID;
        /// <summary>
        /// 是否需要修改附件内码
        /// </summary>
        [DataMember]
        public bool Modify_ATTACHMENT_ID 
        {
            get { return _Modify_ATTACHMENT_ID; }
            set { _Modify_ATTACHMENT_ID= value; }
        }
		
		private string _ATTACHMENT_NAME;
        /// <summary>
        /// 附件名称
        /// </summary>
        [DataMember]
        public string ATTACHMENT_NAME 
        {
            get { return _ATTACHMENT_NAME; }
            set { if(_ATTACHMENT_NAME!=value){_ATTACHMENT_NAME= value; _Modify_ATTACHMENT_NAME = true;}}
        }

		private bool _Modify_ATTACHMENT_NAME;
        /// <summary>
        /// 是否需要修改附件名称
        /// </summary>
        [DataMember]
        public bool Modify_ATTACHMENT_NAME 
        {
            get { return _Modify_ATTACHMENT_NAME; }
            set { _Modify_ATTACHMENT_NAME= value; }
        }
		
		private string _ATTACHMENT_URL;
        /// <summary>
        /// 附件地址
        /// </summary>
        [DataMember]
        public string ATTACHMENT_URL 
        {
            get { return _ATTACHMENT_URL; }
            set { if(_ATTACHMENT_URL!=value){_ATTACHMENT_URL= value; _Modify_ATTACHMENT_URL = true;}}
        }

		private bool _Modify_ATTACHMENT_URL;
        /// <summary>
        /// 是否需要修改附件地址
        /// </summary>
        [DataMember]
        public bool Modify_ATTACHMENT_URL 
        {
            get { return _Modify_ATTACHMENT_URL; }
            set { _Modify_ATTACHMENT_URL= value; }
        }
		
		private string _ATTACHMENT_PATH;
        /// <summary>
        /// 附件相对路径
        /// </summary>
        [DataMember]
        public string ATTACHMENT_PATH 
        {
            get { return _ATTACHMENT_PATH; }
            set { if(_ATTACHMENT_PATH!=value){_ATTACHMENT_PATH= value; _Modify_ATTACHMENT_PATH = true;}}
        }

		private bool _Modify_ATTACHMENT_PATH;
        /// <summary>
        /// 是否需要修改附件相对路径
        /// </summary>
        [DataMember]
        public bool Modify_ATTACHMENT_PATH 
        {
            get { return _Modify_ATTACHMENT_PATH; }
            set { _Modify_ATTACHMENT_PATH= value; }
        }
		
		/// <summary>
		/// TABLE_ID and TABLE_NAME are tracked independently, and nothing here checks that together
		/// they name an existing row.
		/// </summary>
		private int? _TABLE_ID;
        /// <summary>
        /// 数据表主键值
        /// </summary>
        [DataMember]
        public int? TABLE_ID 
        {
            get { return _TABLE_ID; }
            // A change from null to 12 counts, and so does 12 to null, but null to null does not.
            set { if(_TABLE_ID!=value){_TABLE_ID= value; _Modify_TABLE_ID = true;}}
        }

		private bool _Modify_TABLE_ID;
        /// <summary>
        /// 是否需要修改数据表主键值
        /// </summary>
        [DataMember]
        public bool Modify_TABLE_ID 
        {
            get { return _Modify_TABLE_ID; }
            set { _Modify_TABLE_ID= value; }
        }
		
		private string _TABLE_NAME;
        /// <summary>
        /// 数据表名称
        /// </summary>
        [DataMember]
        public string TABLE_NAME 
        {
            get { return _TABLE_NAME; }
            // Strings are compared by content, so reassigning the same name from another source
            // leaves Modify_TABLE_NAME untouched.
            set { if(_TABLE_NAME!=value){_TABLE_NAME= value; _Modify_TABLE_NAME = true;}}
        }

		private bool _Modify_TABLE_NAME;
        /// <summary>
        /// 是否需要修改数据表名称
        /// </summary>
        [DataMember]
        public bool Modify_TABLE_NAME 
        {
            get { return _Modify_TABLE_NAME; }
            set { _Modify_TABLE_NAME= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// 操作人内码
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改操作人内码
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            set { _Modify_STAFF_ID= value; }
        }
		
		private string _STAFF_NAME;
        /// <summary>
        /// 操作人员
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改操作人员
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
            // Assigning a DateTime equal to the stored one leaves Modify_OPERATE_DATE unchanged,
            // so stamping the same time twice records at most one change.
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
            // Setting this to false clears the record of a change without touching OPERATE_DATE
            // itself.
            set { _Modify_OPERATE_DATE= value; }
        }
		
		#endregion
	}//end ATTACHMENT
}
