/*
 * Holds one commodity record as a data-contract object with per-column change tracking. Each value
 * property writes its backing field and raises its own Modify_ flag only when the new value
 * differs from the stored one, and each flag can be read or overwritten directly. Flags are
 * serialized with the values, so a receiver sees which columns were assigned. OUTCOMMODITY_ID is
 * also exposed in encoded form through OUTCOMMODITY_ID_Encrypt, which is computed on read when not
 * cached and invalidated whenever OUTCOMMODITY_ID is assigned.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 进出库表
    /// </summary>
    [DataContract]
    public class OUTCOMMODITY: IOUTCOMMODITY,IModifyOUTCOMMODITY
    {
		#region 属性
		/// <summary>
		/// Nullable backing field that is null until assigned through its property, as with every
		/// value column in this class.
		/// </summary>
		private int? _STAFF_ID;
        /// <summary>
        /// STAFF_ID
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // Equal values, including two nulls, leave Modify_STAFF_ID untouched. Any difference,
            // including a null on only one side, sets it to true.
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
            // Overwrites the flag outright. Nothing else in the class sets it back to false.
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
            // Ordinal content comparison, so null replaced by "" counts as a change, while the
            // same text from another instance does not.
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
            // Only ticks are compared, so the same instant with a different DateTimeKind does not
            // raise Modify_OPERATE_DATE.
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
		
		private string _OUTCOMMODITY_DESC;
        /// <summary>
        /// OUTCOMMODITY_DESC
        /// </summary>
        [DataMember]
        public string OUTCOMMODITY_DESC 
        {
            get { return _OUTCOMMODITY_DESC; }
            set { if(_OUTCOMMODITY_DESC!=value){_OUTCOMMODITY_DESC= value; _Modify_OUTCOMMODITY_DESC = true;}}
        }

		private bool _Modify_OUTCOMMODITY_DESC;
        /// <summary>
        /// 是否需要修改OUTCOMMODITY_DESC
        /// </summary>
        [DataMember]
        public bool Modify_OUTCOMMODITY_DESC 
        {
            get { return _Modify_OUTCOMMODITY_DESC; }
            set { _Modify_OUTCOMMODITY_DESC= value; }
        }
		
		/// <summary>
		/// Holds the encoded ID. Null or empty means it will be rebuilt from _OUTCOMMODITY_ID on
		/// the next read.
		/// </summary>
		private string _OUTCOMMODITY_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string OUTCOMMODITY_ID_Encrypt 
        {
            get {
                // Refills from the current _OUTCOMMODITY_ID whenever the cache is null or empty,
                // so a read right after an ID change reflects the new ID.
                if (string.IsNullOrEmpty(_OUTCOMMODITY_ID_Encrypt))
                    _OUTCOMMODITY_ID_Encrypt = _OUTCOMMODITY_ID.ToEncrypt(); 
                return _OUTCOMMODITY_ID_Encrypt; 
            }
            set 
            {
                // Writing an encoded string decodes it straight into _OUTCOMMODITY_ID, bypassing
                // the ID setter. The ID changes, but Modify_OUTCOMMODITY_ID keeps its old value,
                // and null or empty input gives a null ID.
                _OUTCOMMODITY_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _OUTCOMMODITY_ID = value.ToDecryptInt32();
                else
                    _OUTCOMMODITY_ID = null;
            }
        }

		private int? _OUTCOMMODITY_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? OUTCOMMODITY_ID 
        {
            get { return _OUTCOMMODITY_ID; }
            // Clearing the cache on every assignment keeps the encoded form from going stale. The
            // flag, by contrast, is raised only when the ID actually changes.
            set { if(_OUTCOMMODITY_ID!=value){_OUTCOMMODITY_ID= value; _Modify_OUTCOMMODITY_ID = true;}_OUTCOMMODITY_ID_Encrypt=null;}
        }

		private bool _Modify_OUTCOMMODITY_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_OUTCOMMODITY_ID 
        {
            get { return _Modify_OUTCOMMODITY_ID; }
            set { _Modify_OUTCOMMODITY_ID= value; }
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
		
		private string _COMMODITY_BARCODE;
        /// <summary>
        /// 商品条码
        /// </summary>
        [DataMember]
        public string COMMODITY_BARCODE 
        {
            get { return _COMMODITY_BARCODE; }
            set { if(_COMMODITY_BARCODE!=value){_COMMODITY_BARCODE= value; _Modify_COMMODITY_BARCODE = true;}}
        }

		private bool _Modify_COMMODITY_BARCODE;
        /// <summary>
        /// 是否需要修改商品条码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_BARCODE 
        {
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE= value; }
        }
		
		private string _COMMODITY_NAME;
        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string COMMODITY_NAME 
        {
            get { return _COMMODITY_NAME; }
            set { if(_COMMODITY_NAME!=value){_COMMODITY_NAME= value; _Modify_COMMODITY_NAME = true;}}
        }

		private bool _Modify_COMMODITY_NAME;
        /// <summary>
        /// 是否需要修改商品名称
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_NAME 
        {
            get { return _Modify_COMMODITY_NAME; }
            set { _Modify_COMMODITY_NAME= value; }
        }
		
		private string _COMMODITYTYPE_ID;
        /// <summary>
        /// 商品类别
        /// </summary>
        [DataMember]
        public string COMMODITYTYPE_ID 
        {
            get { return _COMMODITYTYPE_ID; }
            // Held as text, so change detection is string comparison: replacing "5" with "05"
            // counts as a change even though both read as the same number.
            set { if(_COMMODITYTYPE_ID!=value){_COMMODITYTYPE_ID= value; _Modify_COMMODITYTYPE_ID = true;}}
        }

		private bool _Modify_COMMODITYTYPE_ID;
        /// <summary>
        /// 是否需要修改商品类别
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITYTYPE_ID 
        {
            get { return _Modify_COMMODITYTYPE_ID; }
            set { _Modify_COMMODITYTYPE_ID= value; }
        }
		
		private string _COMMODITY_CODE;
        /// <summary>
        /// 商品编码
        /// </summary>
        [DataMember]
        public string COMMODITY_CODE 
        {
            get { return _COMMODITY_CODE; }
            set { if(_COMMODITY_CODE!=value){_COMMODITY_CODE= value; _Modify_COMMODITY_CODE = true;}}
        }

		private bool _Modify_COMMODITY_CODE;
        /// <summary>
        /// 是否需要修改商品编码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_CODE 
        {
            get { return _Modify_COMMODITY_CODE; }
            set { _Modify_COMMODITY_CODE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区内码
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // Last column in this class. Adding one means repeating the backing field, the
            // change-checking setter and the [DataMember] flag pair, since no shared code does the
            // tracking.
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
            set { _Modify_SERVERPART_ID= value; }
        }
		
		#endregion
	}//end OUTCOMMODITY
}
