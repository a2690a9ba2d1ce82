/*
 * Holds one record of nullable values, each with a Modify_ flag that its setter raises only when
 * the new value differs from the stored one. A new instance starts with every value null and every
 * flag false, and no setter here ever lowers a flag. The RTSTOCK_ID key also has an encrypted
 * string form: a read builds and caches it from the integer, a write decodes it back into the
 * integer, and any write of the integer drops the cache.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 库存关联关系表
    /// </summary>
    [DataContract]
    public class RTSTOCK: IRTSTOCK,IModifyRTSTOCK
    {
		#region 属性
		private int? _RECCOMMODITY_ID;
        /// <summary>
        /// 进货明细内码
        /// </summary>
        [DataMember]
        public int? RECCOMMODITY_ID 
        {
            get { return _RECCOMMODITY_ID; }
            // The lifted != on int? treats two nulls as equal and null against a number as
            // different. So assigning null to a fresh instance leaves the flag false, while going
            // from 5 to null raises it. Once raised, the flag stays true even if the original
            // value is assigned back.
            set { if(_RECCOMMODITY_ID!=value){_RECCOMMODITY_ID= value; _Modify_RECCOMMODITY_ID = true;}}
        }

		private bool _Modify_RECCOMMODITY_ID;
        /// <summary>
        /// 是否需要修改进货明细内码
        /// </summary>
        [DataMember]
        public bool Modify_RECCOMMODITY_ID 
        {
            get { return _Modify_RECCOMMODITY_ID; }
            set { _Modify_RECCOMMODITY_ID= value; }
        }
		
		private int? _SERVERPARTSTOCK_ID;
        /// <summary>
        /// 进货明细内码2
        /// </summary>
        [DataMember]
        public int? SERVERPARTSTOCK_ID 
        {
            get { return _SERVERPARTSTOCK_ID; }
            set { if(_SERVERPARTSTOCK_ID!=value){_SERVERPARTSTOCK_ID= value; _Modify_SERVERPARTSTOCK_ID = true;}}
        }

		private bool _Modify_SERVERPARTSTOCK_ID;
        /// <summary>
        /// 是否需要修改进货明细内码2
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSTOCK_ID 
        {
            get { return _Modify_SERVERPARTSTOCK_ID; }
            set { _Modify_SERVERPARTSTOCK_ID= value; }
        }
		
		private string _RTSTOCK_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RTSTOCK_ID_Encrypt 
        {
            get {
                // Null and empty both count as not yet computed, so the first read builds the
                // string from the current integer and later reads reuse it until the integer
                // setter clears it.
                if (string.IsNullOrEmpty(_RTSTOCK_ID_Encrypt))
                    _RTSTOCK_ID_Encrypt = _RTSTOCK_ID.ToEncrypt(); 
                return _RTSTOCK_ID_Encrypt; 
            }
            set 
            {
                // The decoded integer goes straight into the backing field and bypasses the
                // RTSTOCK_ID setter, so Modify_RTSTOCK_ID is not raised when the key arrives in
                // encrypted form. A null or empty string sets the key to null.
                _RTSTOCK_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _RTSTOCK_ID = value.ToDecryptInt32();
                else
                    _RTSTOCK_ID = null;
            }
        }

		private int? _RTSTOCK_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? RTSTOCK_ID 
        {
            get { return _RTSTOCK_ID; }
            // The cache is cleared on every assignment, even an equal one, so the next read of
            // RTSTOCK_ID_Encrypt always rebuilds it from this value.
            set { if(_RTSTOCK_ID!=value){_RTSTOCK_ID= value; _Modify_RTSTOCK_ID = true;}_RTSTOCK_ID_Encrypt=null;}
        }

		private bool _Modify_RTSTOCK_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_RTSTOCK_ID 
        {
            get { return _Modify_RTSTOCK_ID; }
            set { _Modify_RTSTOCK_ID= value; }
        }
		
		private DateTime? _RTSTOCKDATE;
        /// <summary>
        /// 入库时间
        /// </summary>
        [DataMember]
        public DateTime? RTSTOCKDATE 
        {
            get { return _RTSTOCKDATE; }
            // DateTime equality compares ticks only, so a value that differs only in Kind does not
            // raise the flag.
            set { if(_RTSTOCKDATE!=value){_RTSTOCKDATE= value; _Modify_RTSTOCKDATE = true;}}
        }

		private bool _Modify_RTSTOCKDATE;
        /// <summary>
        /// 是否需要修改入库时间
        /// </summary>
        [DataMember]
        public bool Modify_RTSTOCKDATE 
        {
            get { return _Modify_RTSTOCKDATE; }
            set { _Modify_RTSTOCKDATE= value; }
        }
		
		private int? _APPLYPROINST_ID;
        /// <summary>
        /// APPLYPROINST_ID
        /// </summary>
        [DataMember]
        public int? APPLYPROINST_ID 
        {
            get { return _APPLYPROINST_ID; }
            set { if(_APPLYPROINST_ID!=value){_APPLYPROINST_ID= value; _Modify_APPLYPROINST_ID = true;}}
        }

		private bool _Modify_APPLYPROINST_ID;
        /// <summary>
        /// 是否需要修改APPLYPROINST_ID
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_ID 
        {
            get { return _Modify_APPLYPROINST_ID; }
            set { _Modify_APPLYPROINST_ID= value; }
        }
		
		#endregion
	}//end RTSTOCK
}
