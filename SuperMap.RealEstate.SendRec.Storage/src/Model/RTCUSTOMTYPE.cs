/*
 * Holds a link among CUSTOMTYPE_ID, COMMODITY_ID and SERVERPART_ID, with STAFF_ID, STAFF_NAME,
 * OPERATE_DATE and a note, as a data contract that tracks which values were assigned. Each value
 * property pairs a backing field with a Modify_ flag, and the setter raises that flag only when
 * the new value differs from the stored one. A flag stays raised until false is written through
 * its own property. The record ID can also be read or written as an encrypted string, which is
 * cached after its first computation from the integer ID and dropped whenever the ID setter runs.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 商品关联关系表
    /// </summary>
    [DataContract]
    public class RTCUSTOMTYPE: IRTCUSTOMTYPE,IModifyRTCUSTOMTYPE
    {
		#region 属性
		private int? _STAFF_ID;
        /// <summary>
        /// STAFF_ID
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // The lifted != on int? counts null over null as no change and null versus a number as
            // a change. So the flag marks only real transitions, such as null to 3 or 3 to 4.
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改STAFF_ID
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            set { _Modify_STAFF_ID= value; }
        }
		
		private string _STAFF_NAME;
        /// <summary>
        /// STAFF_NAME
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            // The string comparison is by content, so reassigning equal text does not raise the
            // flag, while null and "" count as different.
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改STAFF_NAME
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_NAME 
        {
            get { return _Modify_STAFF_NAME; }
            set { _Modify_STAFF_NAME= value; }
        }
		
		private DateTime? _OPERATE_DATE;
        /// <summary>
        /// OPERATE_DATE
        /// </summary>
        [DataMember]
        public DateTime? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // DateTime equality compares ticks and ignores Kind, so a same-ticks value of another
            // Kind leaves the flag down.
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改OPERATE_DATE
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            set { _Modify_OPERATE_DATE= value; }
        }
		
		private string _RTCUSTOMTYPE_DESC;
        /// <summary>
        /// RTCUSTOMTYPE_DESC
        /// </summary>
        [DataMember]
        public string RTCUSTOMTYPE_DESC 
        {
            get { return _RTCUSTOMTYPE_DESC; }
            set { if(_RTCUSTOMTYPE_DESC!=value){_RTCUSTOMTYPE_DESC= value; _Modify_RTCUSTOMTYPE_DESC = true;}}
        }

		private bool _Modify_RTCUSTOMTYPE_DESC;
        /// <summary>
        /// 是否需要修改RTCUSTOMTYPE_DESC
        /// </summary>
        [DataMember]
        public bool Modify_RTCUSTOMTYPE_DESC 
        {
            get { return _Modify_RTCUSTOMTYPE_DESC; }
            set { _Modify_RTCUSTOMTYPE_DESC= value; }
        }
		
		/// <summary>
		/// The encrypted ID cache. Null or empty means the getter must rebuild it from
		/// _RTCUSTOMTYPE_ID with ToEncrypt.
		/// </summary>
		private string _RTCUSTOMTYPE_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RTCUSTOMTYPE_ID_Encrypt 
        {
            get {
                // Computes only when the cache is null or empty. After that, reads return the
                // stored string until the ID setter clears it or the encrypted setter replaces it.
                if (string.IsNullOrEmpty(_RTCUSTOMTYPE_ID_Encrypt))
                    _RTCUSTOMTYPE_ID_Encrypt = _RTCUSTOMTYPE_ID.ToEncrypt(); 
                return _RTCUSTOMTYPE_ID_Encrypt; 
            }
            set 
            {
                // Writes the backing fields directly, so Modify_RTCUSTOMTYPE_ID is not raised by
                // this path. A null or empty value makes the ID null, and the getter then
                // recomputes from that null ID.
                _RTCUSTOMTYPE_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _RTCUSTOMTYPE_ID = value.ToDecryptInt32();
                else
                    _RTCUSTOMTYPE_ID = null;
            }
        }

		private int? _RTCUSTOMTYPE_ID;
        /// <summary>
        /// RTCUSTOMTYPE_ID
        /// </summary>
        [DataMember]
        public int? RTCUSTOMTYPE_ID 
        {
            get { return _RTCUSTOMTYPE_ID; }
            // The cache is cleared even when the ID is unchanged. For example, setting 9 over 9
            // keeps the flag as it was but forces the encrypted string to be recomputed on the
            // next read.
            set { if(_RTCUSTOMTYPE_ID!=value){_RTCUSTOMTYPE_ID= value; _Modify_RTCUSTOMTYPE_ID = true;}_RTCUSTOMTYPE_ID_Encrypt=null;}
        }

		private bool _Modify_RTCUSTOMTYPE_ID;
        /// <summary>
        /// 是否需要修改RTCUSTOMTYPE_ID
        /// </summary>
        [DataMember]
        public bool Modify_RTCUSTOMTYPE_ID 
        {
            get { return _Modify_RTCUSTOMTYPE_ID; }
            set { _Modify_RTCUSTOMTYPE_ID= value; }
        }
		
		private int? _CUSTOMTYPE_ID;
        /// <summary>
        /// 类别内码
        /// </summary>
        [DataMember]
        public int? CUSTOMTYPE_ID 
        {
            get { return _CUSTOMTYPE_ID; }
            // The link fields are stored independently; no setter checks that a category,
            // commodity or service area ID is present or that the combination is unique.
            set { if(_CUSTOMTYPE_ID!=value){_CUSTOMTYPE_ID= value; _Modify_CUSTOMTYPE_ID = true;}}
        }

		private bool _Modify_CUSTOMTYPE_ID;
        /// <summary>
        /// 是否需要修改类别内码
        /// </summary>
        [DataMember]
        public bool Modify_CUSTOMTYPE_ID 
        {
            get { return _Modify_CUSTOMTYPE_ID; }
            set { _Modify_CUSTOMTYPE_ID= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// 商品内码
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            set { if(_COMMODITY_ID!=value){_COMMODITY_ID= value; _Modify_COMMODITY_ID = true;}}
        }

		private bool _Modify_COMMODITY_ID;
        /// <summary>
        /// 是否需要修改商品内码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_ID 
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区内码
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改服务区内码
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            // Only writing false here lowers the flag raised by the SERVERPART_ID setter; the
            // class itself never lowers it.
            set { _Modify_SERVERPART_ID= value; }
        }
		
		#endregion
	}//end RTCUSTOMTYPE
}
