/*
 * Holds one stocktake header as a WCF data contract, in which each value property except the
 * encrypted ID has a companion Modify_ flag. A value setter compares the incoming value with the
 * stored one using != and only when they differ does it store the value and raise the flag.
 * Assigning an equal value leaves both the value and the flag untouched. Flags start false, the
 * value setters never lower them, and they are data members themselves, so they serialize
 * alongside the values. The integer ID and its encrypted string share state: setting either one
 * updates or invalidates the other, and the string is produced on first read.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 盘存表
    /// </summary>
    [DataContract]
    public class CHECKCOMMODITY: ICHECKCOMMODITY,IModifyCHECKCOMMODITY
    {
		#region 属性
		/// <summary>
		/// Backing field read and written only through SERVERPART_NAME; writing it directly would
		/// skip the change check and leave the flag false.
		/// </summary>
		private string _SERVERPART_NAME;
        /// <summary>
        /// 服务区名称
        /// </summary>
        [DataMember]
        public string SERVERPART_NAME 
        {
            get { return _SERVERPART_NAME; }
            // String != compares content, so reassigning equal text marks nothing, while null and
            // an empty string count as different: going from null to "" sets the flag.
            set { if(_SERVERPART_NAME!=value){_SERVERPART_NAME= value; _Modify_SERVERPART_NAME = true;}}
        }

		/// <summary>
		/// False on a new instance; it turns true on the first differing assignment and stays true
		/// after later ones, even one that restores the earlier value.
		/// </summary>
		private bool _Modify_SERVERPART_NAME;
        /// <summary>
        /// 是否需要修改服务区名称
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_NAME 
        {
            get { return _Modify_SERVERPART_NAME; }
            // Unlike the value setter, this writes the flag unconditionally. It is the only way in
            // this class to clear the flag, and it can also mark a field whose value never
            // changed.
            set { _Modify_SERVERPART_NAME= value; }
        }
		
		private string _CHECKCOMMODITY_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string CHECKCOMMODITY_ID_Encrypt 
        {
            get {
                // The cache counts as missing when it is null or empty, so after the ID setter
                // clears it, the next read rebuilds it from the current ID via ToEncrypt.
                if (string.IsNullOrEmpty(_CHECKCOMMODITY_ID_Encrypt))
                    _CHECKCOMMODITY_ID_Encrypt = _CHECKCOMMODITY_ID.ToEncrypt(); 
                return _CHECKCOMMODITY_ID_Encrypt; 
            }
            set 
            {
                // Keeps the given string as the cache as-is and rewrites the ID field directly,
                // bypassing the CHECKCOMMODITY_ID setter, so this path never raises
                // Modify_CHECKCOMMODITY_ID.
                _CHECKCOMMODITY_ID_Encrypt = value;
                // A null or empty string resets the ID to null instead of calling ToDecryptInt32.
                if (!string.IsNullOrEmpty(value))
                    _CHECKCOMMODITY_ID = value.ToDecryptInt32();
                else
                    _CHECKCOMMODITY_ID = null;
            }
        }

		private int? _CHECKCOMMODITY_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? CHECKCOMMODITY_ID 
        {
            get { return _CHECKCOMMODITY_ID; }
            // The cache is dropped on every assignment, equal or not, while the flag is raised
            // only on a change. Setting 5 then 7 marks the flag and makes the next
            // CHECKCOMMODITY_ID_Encrypt read encode 7.
            set { if(_CHECKCOMMODITY_ID!=value){_CHECKCOMMODITY_ID= value; _Modify_CHECKCOMMODITY_ID = true;}_CHECKCOMMODITY_ID_Encrypt=null;}
        }

		private bool _Modify_CHECKCOMMODITY_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_CHECKCOMMODITY_ID 
        {
            get { return _Modify_CHECKCOMMODITY_ID; }
            set { _Modify_CHECKCOMMODITY_ID= value; }
        }
		
		private string _CHECKPERSON;
        /// <summary>
        /// 盘存人
        /// </summary>
        [DataMember]
        public string CHECKPERSON 
        {
            get { return _CHECKPERSON; }
            set { if(_CHECKPERSON!=value){_CHECKPERSON= value; _Modify_CHECKPERSON = true;}}
        }

		private bool _Modify_CHECKPERSON;
        /// <summary>
        /// 是否需要修改盘存人
        /// </summary>
        [DataMember]
        public bool Modify_CHECKPERSON 
        {
            get { return _Modify_CHECKPERSON; }
            set { _Modify_CHECKPERSON= value; }
        }
		
		private DateTime? _CHECKDATE;
        /// <summary>
        /// 盘存时间
        /// </summary>
        [DataMember]
        public DateTime? CHECKDATE 
        {
            get { return _CHECKDATE; }
            // DateTime? != compares ticks only, so two values differing only in DateTimeKind count
            // as equal and raise no flag; null against any date counts as a change.
            set { if(_CHECKDATE!=value){_CHECKDATE= value; _Modify_CHECKDATE = true;}}
        }

		private bool _Modify_CHECKDATE;
        /// <summary>
        /// 是否需要修改盘存时间
        /// </summary>
        [DataMember]
        public bool Modify_CHECKDATE 
        {
            get { return _Modify_CHECKDATE; }
            set { _Modify_CHECKDATE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 盘存服务区
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // The lifted int? comparison treats null and 0 as different, so replacing null with 0
            // sets the flag.
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改盘存服务区
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private string _CHECKCOMMODITY_DESC;
        /// <summary>
        /// 说明
        /// </summary>
        [DataMember]
        public string CHECKCOMMODITY_DESC 
        {
            get { return _CHECKCOMMODITY_DESC; }
            set { if(_CHECKCOMMODITY_DESC!=value){_CHECKCOMMODITY_DESC= value; _Modify_CHECKCOMMODITY_DESC = true;}}
        }

		private bool _Modify_CHECKCOMMODITY_DESC;
        /// <summary>
        /// 是否需要修改说明
        /// </summary>
        [DataMember]
        public bool Modify_CHECKCOMMODITY_DESC 
        {
            get { return _Modify_CHECKCOMMODITY_DESC; }
            set { _Modify_CHECKCOMMODITY_DESC= value; }
        }
		
		private int? _PASSPORT_ID;
        /// <summary>
        /// 盘存人内码
        /// </summary>
        [DataMember]
        public int? PASSPORT_ID 
        {
            get { return _PASSPORT_ID; }
            set { if(_PASSPORT_ID!=value){_PASSPORT_ID= value; _Modify_PASSPORT_ID = true;}}
        }

		private bool _Modify_PASSPORT_ID;
        /// <summary>
        /// 是否需要修改盘存人内码
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_ID 
        {
            get { return _Modify_PASSPORT_ID; }
            set { _Modify_PASSPORT_ID= value; }
        }
		
		private DateTime? _PRECHECKDATE;
        /// <summary>
        /// 盘存上次时间
        /// </summary>
        [DataMember]
        public DateTime? PRECHECKDATE 
        {
            get { return _PRECHECKDATE; }
            set { if(_PRECHECKDATE!=value){_PRECHECKDATE= value; _Modify_PRECHECKDATE = true;}}
        }

		private bool _Modify_PRECHECKDATE;
        /// <summary>
        /// 是否需要修改盘存上次时间
        /// </summary>
        [DataMember]
        public bool Modify_PRECHECKDATE 
        {
            get { return _Modify_PRECHECKDATE; }
            set { _Modify_PRECHECKDATE= value; }
        }
		
		private int? _CHECK_STATE;
        /// <summary>
        /// 盘存状态
        /// </summary>
        [DataMember]
        public int? CHECK_STATE 
        {
            get { return _CHECK_STATE; }
            // Any int is accepted; this class defines no set of valid states.
            set { if(_CHECK_STATE!=value){_CHECK_STATE= value; _Modify_CHECK_STATE = true;}}
        }

		private bool _Modify_CHECK_STATE;
        /// <summary>
        /// 是否需要修改盘存状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECK_STATE 
        {
            get { return _Modify_CHECK_STATE; }
            set { _Modify_CHECK_STATE= value; }
        }
		
		private int? _CHECK_TYPE;
        /// <summary>
        /// 盘存类型
        /// </summary>
        [DataMember]
        public int? CHECK_TYPE 
        {
            get { return _CHECK_TYPE; }
            // As with CHECK_STATE, the type code gets no range check.
            set { if(_CHECK_TYPE!=value){_CHECK_TYPE= value; _Modify_CHECK_TYPE = true;}}
        }

		private bool _Modify_CHECK_TYPE;
        /// <summary>
        /// 是否需要修改盘存类型
        /// </summary>
        [DataMember]
        public bool Modify_CHECK_TYPE 
        {
            get { return _Modify_CHECK_TYPE; }
            set { _Modify_CHECK_TYPE= value; }
        }
		
		#endregion
	}//end CHECKCOMMODITY
}
