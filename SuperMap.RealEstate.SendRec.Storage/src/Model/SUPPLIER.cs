/*
 * Holds one supplier record as a serializable data contract: name, codes, contact and bank
 * details, a validity value and a service area ID, each column paired with a Modify_ flag. Each
 * value setter stores a new value and raises its flag only when the value differs from the stored
 * one. The flags therefore show which columns changed since the object was built or its flags were
 * last written. The key SUPPLIER_ID has a companion encrypted string, which is cached on first
 * read, rebuilt after the key is written, and decoded back into the key when assigned.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 供应商信息表
    /// </summary>
    [DataContract]
    public class SUPPLIER: ISUPPLIER,IModifySUPPLIER
    {
		#region 属性
		/// <summary>
		/// Null or any text is accepted. Nothing here trims it or limits its length, so the stored
		/// text is exactly what was assigned.
		/// </summary>
		private string _SUPPLIER_DESC;
        /// <summary>
        /// 增加或修改说明
        /// </summary>
        [DataMember]
        public string SUPPLIER_DESC 
        {
            get { return _SUPPLIER_DESC; }
            // String != compares contents ordinally and case-sensitively. Changing "a" to "A"
            // raises the flag, assigning the same text again does not, and changing null to ""
            // counts as a change.
            set { if(_SUPPLIER_DESC!=value){_SUPPLIER_DESC= value; _Modify_SUPPLIER_DESC = true;}}
        }

		private bool _Modify_SUPPLIER_DESC;
        /// <summary>
        /// 是否需要修改增加或修改说明
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_DESC 
        {
            get { return _Modify_SUPPLIER_DESC; }
            set { _Modify_SUPPLIER_DESC= value; }
        }
		
		private string _SUPPLIER_GUID;
        /// <summary>
        /// 唯一标识
        /// </summary>
        [DataMember]
        public string SUPPLIER_GUID 
        {
            get { return _SUPPLIER_GUID; }
            // The identifier is not generated here; it is whatever string is assigned. A copy that
            // differs only in letter case still counts as a change.
            set { if(_SUPPLIER_GUID!=value){_SUPPLIER_GUID= value; _Modify_SUPPLIER_GUID = true;}}
        }

		private bool _Modify_SUPPLIER_GUID;
        /// <summary>
        /// 是否需要修改唯一标识
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_GUID 
        {
            get { return _Modify_SUPPLIER_GUID; }
            set { _Modify_SUPPLIER_GUID= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区ID
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // This uses the lifted int? comparison. With 7 stored, assigning 7 leaves
            // Modify_SERVERPART_ID as it was; assigning 8, or null, stores the value and sets the
            // flag.
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改服务区ID
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            // The value setters only ever raise this flag, so after 7 → 8 → 7 it stays true
            // although the value has returned. Only writing false here lowers it.
            set { _Modify_SERVERPART_ID= value; }
        }
			
			
		private string _SUPPLIER_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string SUPPLIER_ID_Encrypt 
        {
            get {
                // The encrypted string is rebuilt from the current key whenever the cache is null
                // or empty. Once a non-empty string is cached, it is returned until the key setter
                // or this setter replaces it.
                if (string.IsNullOrEmpty(_SUPPLIER_ID_Encrypt))
                    _SUPPLIER_ID_Encrypt = _SUPPLIER_ID.ToEncrypt(); 
                return _SUPPLIER_ID_Encrypt; 
            }
            set 
            {
                // The caller's string is stored as is, and the key is then derived from it. Both
                // the cached string and the key are replaced, but Modify_SUPPLIER_ID is left alone
                // because the backing field is written directly.
                _SUPPLIER_ID_Encrypt = value;
                // Null or empty input sets the key to null instead of decoding, so clearing the
                // encrypted form clears the key too.
                if (!string.IsNullOrEmpty(value))
                    _SUPPLIER_ID = value.ToDecryptInt32();
                else
                    _SUPPLIER_ID = null;
            }
        }

		private int? _SUPPLIER_ID;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
            // The cache reset sits outside the if, so any write, even of the same number, forces
            // the encrypted form to be rebuilt on its next read. If both key properties are
            // written, as a deserializer may do, the one written last decides the key.
            set { if(_SUPPLIER_ID!=value){_SUPPLIER_ID= value; _Modify_SUPPLIER_ID = true;}_SUPPLIER_ID_Encrypt=null;}
        }

		private bool _Modify_SUPPLIER_ID;
        /// <summary>
        /// 是否需要修改ID
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_ID 
        {
            get { return _Modify_SUPPLIER_ID; }
            // Only the SUPPLIER_ID setter raises this flag; assigning SUPPLIER_ID_Encrypt changes
            // the key without raising it.
            set { _Modify_SUPPLIER_ID= value; }
        }
		
		private string _SUPPLIER_NAME;
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string SUPPLIER_NAME 
        {
            get { return _SUPPLIER_NAME; }
            set { if(_SUPPLIER_NAME!=value){_SUPPLIER_NAME= value; _Modify_SUPPLIER_NAME = true;}}
        }

		private bool _Modify_SUPPLIER_NAME;
        /// <summary>
        /// 是否需要修改名称
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_NAME 
        {
            get { return _Modify_SUPPLIER_NAME; }
            set { _Modify_SUPPLIER_NAME= value; }
        }
		
		private string _SUPPLIER_EN;
        /// <summary>
        /// 简称
        /// </summary>
        [DataMember]
        public string SUPPLIER_EN 
        {
            get { return _SUPPLIER_EN; }
            set { if(_SUPPLIER_EN!=value){_SUPPLIER_EN= value; _Modify_SUPPLIER_EN = true;}}
        }

		private bool _Modify_SUPPLIER_EN;
        /// <summary>
        /// 是否需要修改简称
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_EN 
        {
            get { return _Modify_SUPPLIER_EN; }
            set { _Modify_SUPPLIER_EN= value; }
        }
		
		private string _SUPPLIER_TEL;
        /// <summary>
        /// 固定电话
        /// </summary>
        [DataMember]
        public string SUPPLIER_TEL 
        {
            get { return _SUPPLIER_TEL; }
            set { if(_SUPPLIER_TEL!=value){_SUPPLIER_TEL= value; _Modify_SUPPLIER_TEL = true;}}
        }

		private bool _Modify_SUPPLIER_TEL;
        /// <summary>
        /// 是否需要修改固定电话
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_TEL 
        {
            get { return _Modify_SUPPLIER_TEL; }
            set { _Modify_SUPPLIER_TEL= value; }
        }
		
		private string _SUPPLIER_CODE;
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string SUPPLIER_CODE 
        {
            get { return _SUPPLIER_CODE; }
            // The same compare-and-flag rule as the other text columns applies. The class does not
            // check that codes are unique across suppliers.
            set { if(_SUPPLIER_CODE!=value){_SUPPLIER_CODE= value; _Modify_SUPPLIER_CODE = true;}}
        }

		private bool _Modify_SUPPLIER_CODE;
        /// <summary>
        /// 是否需要修改编码
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_CODE 
        {
            get { return _Modify_SUPPLIER_CODE; }
            set { _Modify_SUPPLIER_CODE= value; }
        }
		
		private string _SUPPLIER_MOBILE;
        /// <summary>
        /// 移动电话
        /// </summary>
        [DataMember]
        public string SUPPLIER_MOBILE 
        {
            get { return _SUPPLIER_MOBILE; }
            set { if(_SUPPLIER_MOBILE!=value){_SUPPLIER_MOBILE= value; _Modify_SUPPLIER_MOBILE = true;}}
        }

		private bool _Modify_SUPPLIER_MOBILE;
        /// <summary>
        /// 是否需要修改移动电话
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_MOBILE 
        {
            get { return _Modify_SUPPLIER_MOBILE; }
            set { _Modify_SUPPLIER_MOBILE= value; }
        }
		
		private string _SUPPLIER_FAX;
        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        public string SUPPLIER_FAX 
        {
            get { return _SUPPLIER_FAX; }
            set { if(_SUPPLIER_FAX!=value){_SUPPLIER_FAX= value; _Modify_SUPPLIER_FAX = true;}}
        }

		private bool _Modify_SUPPLIER_FAX;
        /// <summary>
        /// 是否需要修改传真
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_FAX 
        {
            get { return _Modify_SUPPLIER_FAX; }
            set { _Modify_SUPPLIER_FAX= value; }
        }
		
		private string _SUPPLIER_PERSON;
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public string SUPPLIER_PERSON 
        {
            get { return _SUPPLIER_PERSON; }
            // Assigning text equal to the stored text keeps Modify_SUPPLIER_PERSON as it was, so
            // only differing values are marked.
            set { if(_SUPPLIER_PERSON!=value){_SUPPLIER_PERSON= value; _Modify_SUPPLIER_PERSON = true;}}
        }

		private bool _Modify_SUPPLIER_PERSON;
        /// <summary>
        /// 是否需要修改联系人
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_PERSON 
        {
            get { return _Modify_SUPPLIER_PERSON; }
            set { _Modify_SUPPLIER_PERSON= value; }
        }
		
		private string _SUPPLIER_MAIL;
        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember]
        public string SUPPLIER_MAIL 
        {
            get { return _SUPPLIER_MAIL; }
            // The text is stored without any format check. Changing only its letter case still
            // raises Modify_SUPPLIER_MAIL, because the comparison is case-sensitive.
            set { if(_SUPPLIER_MAIL!=value){_SUPPLIER_MAIL= value; _Modify_SUPPLIER_MAIL = true;}}
        }

		private bool _Modify_SUPPLIER_MAIL;
        /// <summary>
        /// 是否需要修改邮箱
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_MAIL 
        {
            get { return _Modify_SUPPLIER_MAIL; }
            set { _Modify_SUPPLIER_MAIL= value; }
        }
		
		private string _SUPPLIER_TOPPERSON;
        /// <summary>
        /// 负责人
        /// </summary>
        [DataMember]
        public string SUPPLIER_TOPPERSON 
        {
            get { return _SUPPLIER_TOPPERSON; }
            set { if(_SUPPLIER_TOPPERSON!=value){_SUPPLIER_TOPPERSON= value; _Modify_SUPPLIER_TOPPERSON = true;}}
        }

		private bool _Modify_SUPPLIER_TOPPERSON;
        /// <summary>
        /// 是否需要修改负责人
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_TOPPERSON 
        {
            get { return _Modify_SUPPLIER_TOPPERSON; }
            set { _Modify_SUPPLIER_TOPPERSON= value; }
        }
		
		private string _SUPPLIER_TOPMOBILE;
        /// <summary>
        /// 负责人电话
        /// </summary>
        [DataMember]
        public string SUPPLIER_TOPMOBILE 
        {
            get { return _SUPPLIER_TOPMOBILE; }
            // The text is stored as given and no format is checked, so "123" and "0123" are
            // different values and switching between them raises the flag.
            set { if(_SUPPLIER_TOPMOBILE!=value){_SUPPLIER_TOPMOBILE= value; _Modify_SUPPLIER_TOPMOBILE = true;}}
        }

		private bool _Modify_SUPPLIER_TOPMOBILE;
        /// <summary>
        /// 是否需要修改负责人电话
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_TOPMOBILE 
        {
            get { return _Modify_SUPPLIER_TOPMOBILE; }
            set { _Modify_SUPPLIER_TOPMOBILE= value; }
        }
		
		private string _SUPPLIER_ADDRESS;
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public string SUPPLIER_ADDRESS 
        {
            get { return _SUPPLIER_ADDRESS; }
            set { if(_SUPPLIER_ADDRESS!=value){_SUPPLIER_ADDRESS= value; _Modify_SUPPLIER_ADDRESS = true;}}
        }

		private bool _Modify_SUPPLIER_ADDRESS;
        /// <summary>
        /// 是否需要修改地址
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_ADDRESS 
        {
            get { return _Modify_SUPPLIER_ADDRESS; }
            set { _Modify_SUPPLIER_ADDRESS= value; }
        }
		
		private string _ACCOUNTBANK;
        /// <summary>
        /// 开户银行
        /// </summary>
        [DataMember]
        public string ACCOUNTBANK 
        {
            get { return _ACCOUNTBANK; }
            // Null and empty are distinct here: moving from null to "" raises Modify_ACCOUNTBANK
            // even though neither holds any text.
            set { if(_ACCOUNTBANK!=value){_ACCOUNTBANK= value; _Modify_ACCOUNTBANK = true;}}
        }

		private bool _Modify_ACCOUNTBANK;
        /// <summary>
        /// 是否需要修改开户银行
        /// </summary>
        [DataMember]
        public bool Modify_ACCOUNTBANK 
        {
            get { return _Modify_ACCOUNTBANK; }
            set { _Modify_ACCOUNTBANK= value; }
        }
		
		private string _ACCOUNTPASSPORT;
        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember]
        public string ACCOUNTPASSPORT 
        {
            get { return _ACCOUNTPASSPORT; }
            // The value is kept as a string, so leading zeros survive and take part in the
            // comparison.
            set { if(_ACCOUNTPASSPORT!=value){_ACCOUNTPASSPORT= value; _Modify_ACCOUNTPASSPORT = true;}}
        }

		private bool _Modify_ACCOUNTPASSPORT;
        /// <summary>
        /// 是否需要修改银行账号
        /// </summary>
        [DataMember]
        public bool Modify_ACCOUNTPASSPORT 
        {
            get { return _Modify_ACCOUNTPASSPORT; }
            set { _Modify_ACCOUNTPASSPORT= value; }
        }
		
		private string _ACCOUNTADDRESS;
        /// <summary>
        /// 银行地址
        /// </summary>
        [DataMember]
        public string ACCOUNTADDRESS 
        {
            get { return _ACCOUNTADDRESS; }
            set { if(_ACCOUNTADDRESS!=value){_ACCOUNTADDRESS= value; _Modify_ACCOUNTADDRESS = true;}}
        }

		private bool _Modify_ACCOUNTADDRESS;
        /// <summary>
        /// 是否需要修改银行地址
        /// </summary>
        [DataMember]
        public bool Modify_ACCOUNTADDRESS 
        {
            get { return _Modify_ACCOUNTADDRESS; }
            set { _Modify_ACCOUNTADDRESS= value; }
        }
		
		private short? _ISVALD;
        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember]
        public short? ISVALD 
        {
            get { return _ISVALD; }
            // Any short value is accepted, not just two states. With 1 stored, assigning 1 does
            // nothing, while assigning 0 or null stores the value and raises Modify_ISVALD.
            set { if(_ISVALD!=value){_ISVALD= value; _Modify_ISVALD = true;}}
        }

		private bool _Modify_ISVALD;
        /// <summary>
        /// 是否需要修改是否有效
        /// </summary>
        [DataMember]
        public bool Modify_ISVALD 
        {
            get { return _Modify_ISVALD; }
            // This is the last flag of the class. Like the rest, it is a data member, so its state
            // travels with the record when the record is serialized.
            set { _Modify_ISVALD= value; }
        }
		#endregion
	}//end SUPPLIER
}
