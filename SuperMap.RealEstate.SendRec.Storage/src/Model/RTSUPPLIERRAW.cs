/*
 * Holds one link between a raw material and a supplier as a serializable data contract. Each value
 * property is paired with a Modify_ flag, which its setter raises only when the new value differs
 * from the stored one. The value setters never lower a flag, so the raised flags mark every field
 * changed since a caller last cleared them. RTSUPPLIERRAW_ID and RTSUPPLIERRAW_ID_Encrypt hold the
 * same key in two forms. They are linked by ToEncrypt, ToDecryptInt32 and a cached string that
 * assigning the ID discards.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 原材料供应商关联表
    /// </summary>
    [DataContract]
    public class RTSUPPLIERRAW: IRTSUPPLIERRAW,IModifyRTSUPPLIERRAW
    {
		#region 属性
		/// <summary>
		/// Cache for the string form of the ID. The getter fills it on demand, or the setter fills
		/// it directly, and every RTSUPPLIERRAW_ID assignment resets it to null.
		/// </summary>
		private string _RTSUPPLIERRAW_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RTSUPPLIERRAW_ID_Encrypt 
        {
            get {
                // Null and empty both count as no cache. So an empty string assigned through the
                // setter is replaced by a freshly encrypted value on the next read.
                if (string.IsNullOrEmpty(_RTSUPPLIERRAW_ID_Encrypt))
                    _RTSUPPLIERRAW_ID_Encrypt = _RTSUPPLIERRAW_ID.ToEncrypt(); 
                return _RTSUPPLIERRAW_ID_Encrypt; 
            }
            set 
            {
                // Decoding writes _RTSUPPLIERRAW_ID rather than the property. As a result,
                // Modify_RTSUPPLIERRAW_ID stays as it was, and the cached string stored just above
                // is not discarded, as it would be by the ID property setter.
                _RTSUPPLIERRAW_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _RTSUPPLIERRAW_ID = value.ToDecryptInt32();
                else
                    _RTSUPPLIERRAW_ID = null;
            }
        }

		private int? _RTSUPPLIERRAW_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? RTSUPPLIERRAW_ID 
        {
            get { return _RTSUPPLIERRAW_ID; }
            // This setter clears the cached string outside the change check. The string form is
            // therefore rebuilt from the current ID on its next read, even after a same-value
            // assignment.
            set { if(_RTSUPPLIERRAW_ID!=value){_RTSUPPLIERRAW_ID= value; _Modify_RTSUPPLIERRAW_ID = true;}_RTSUPPLIERRAW_ID_Encrypt=null;}
        }

		private bool _Modify_RTSUPPLIERRAW_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_RTSUPPLIERRAW_ID 
        {
            get { return _Modify_RTSUPPLIERRAW_ID; }
            set { _Modify_RTSUPPLIERRAW_ID= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// SERVERPART_ID
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // With the field at null, assigning 3 stores it and raises Modify_SERVERPART_ID.
            // Assigning 3 again leaves both the value and the flag as they were.
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改SERVERPART_ID
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private int? _RAWMATERIAL_ID;
        /// <summary>
        /// 原材料内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_ID 
        {
            get { return _RAWMATERIAL_ID; }
            set { if(_RAWMATERIAL_ID!=value){_RAWMATERIAL_ID= value; _Modify_RAWMATERIAL_ID = true;}}
        }

		private bool _Modify_RAWMATERIAL_ID;
        /// <summary>
        /// 是否需要修改原材料内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ID 
        {
            get { return _Modify_RAWMATERIAL_ID; }
            set { _Modify_RAWMATERIAL_ID= value; }
        }
		
		private string _RAWMATERIAL_NAME;
        /// <summary>
        /// 原材料名称
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_NAME 
        {
            get { return _RAWMATERIAL_NAME; }
            set { if(_RAWMATERIAL_NAME!=value){_RAWMATERIAL_NAME= value; _Modify_RAWMATERIAL_NAME = true;}}
        }

		private bool _Modify_RAWMATERIAL_NAME;
        /// <summary>
        /// 是否需要修改原材料名称
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_NAME 
        {
            get { return _Modify_RAWMATERIAL_NAME; }
            set { _Modify_RAWMATERIAL_NAME= value; }
        }
		
		private string _RAWMATERIAL_BARCODE;
        /// <summary>
        /// 原材料条码
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_BARCODE 
        {
            get { return _RAWMATERIAL_BARCODE; }
            set { if(_RAWMATERIAL_BARCODE!=value){_RAWMATERIAL_BARCODE= value; _Modify_RAWMATERIAL_BARCODE = true;}}
        }

		private bool _Modify_RAWMATERIAL_BARCODE;
        /// <summary>
        /// 是否需要修改原材料条码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_BARCODE 
        {
            get { return _Modify_RAWMATERIAL_BARCODE; }
            set { _Modify_RAWMATERIAL_BARCODE= value; }
        }
		
		private double? _RAWMATERIAL_PURCHASEPRICE;
        /// <summary>
        /// 原材料进价
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_PURCHASEPRICE 
        {
            get { return _RAWMATERIAL_PURCHASEPRICE; }
            // Nothing here combines RAWMATERIAL_PURCHASEPRICE with DUTY_PARAGRAPH. Each is stored
            // and flagged only by its own setter.
            set { if(_RAWMATERIAL_PURCHASEPRICE!=value){_RAWMATERIAL_PURCHASEPRICE= value; _Modify_RAWMATERIAL_PURCHASEPRICE = true;}}
        }

		private bool _Modify_RAWMATERIAL_PURCHASEPRICE;
        /// <summary>
        /// 是否需要修改原材料进价
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_PURCHASEPRICE 
        {
            get { return _Modify_RAWMATERIAL_PURCHASEPRICE; }
            set { _Modify_RAWMATERIAL_PURCHASEPRICE= value; }
        }
		
		private int? _RAWMATERIAL_TYPEID;
        /// <summary>
        /// 原材料类型内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_TYPEID 
        {
            get { return _RAWMATERIAL_TYPEID; }
            set { if(_RAWMATERIAL_TYPEID!=value){_RAWMATERIAL_TYPEID= value; _Modify_RAWMATERIAL_TYPEID = true;}}
        }

		private bool _Modify_RAWMATERIAL_TYPEID;
        /// <summary>
        /// 是否需要修改原材料类型内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TYPEID 
        {
            get { return _Modify_RAWMATERIAL_TYPEID; }
            set { _Modify_RAWMATERIAL_TYPEID= value; }
        }
		
		private double? _DUTY_PARAGRAPH;
        /// <summary>
        /// 进价税率
        /// </summary>
        [DataMember]
        public double? DUTY_PARAGRAPH 
        {
            get { return _DUTY_PARAGRAPH; }
            // A rate of 0 and a null rate are distinct values. Assigning 0 over null raises
            // Modify_DUTY_PARAGRAPH, and assigning null over 0 raises it again.
            set { if(_DUTY_PARAGRAPH!=value){_DUTY_PARAGRAPH= value; _Modify_DUTY_PARAGRAPH = true;}}
        }

		private bool _Modify_DUTY_PARAGRAPH;
        /// <summary>
        /// 是否需要修改进价税率
        /// </summary>
        [DataMember]
        public bool Modify_DUTY_PARAGRAPH 
        {
            get { return _Modify_DUTY_PARAGRAPH; }
            set { _Modify_DUTY_PARAGRAPH= value; }
        }
		
		private int? _SUPPLIER_ID;
        /// <summary>
        /// 供应商内码
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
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
		
		private string _SUPPLIER_NAME;
        /// <summary>
        /// 供应商名称
        /// </summary>
        [DataMember]
        public string SUPPLIER_NAME 
        {
            get { return _SUPPLIER_NAME; }
            // SUPPLIER_NAME is stored independently of SUPPLIER_ID. Changing the ID neither clears
            // nor flags the name, so callers keep the two in agreement themselves.
            set { if(_SUPPLIER_NAME!=value){_SUPPLIER_NAME= value; _Modify_SUPPLIER_NAME = true;}}
        }

		private bool _Modify_SUPPLIER_NAME;
        /// <summary>
        /// 是否需要修改供应商名称
        /// </summary>
        [DataMember]
        public bool Modify_SUPPLIER_NAME 
        {
            get { return _Modify_SUPPLIER_NAME; }
            set { _Modify_SUPPLIER_NAME= value; }
        }
		
		/// <summary>
		/// Held as a nullable long rather than a DateTime. The setter compares it numerically, so
		/// any difference in the stored number raises Modify_OPERATE_DATE.
		/// </summary>
		private long? _OPERATE_DATE;
        /// <summary>
        /// 业务时间
        /// </summary>
        [DataMember]
        public long? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		/// <summary>
		/// Lowered only by assigning false here. The OPERATE_DATE setter can raise this flag but
		/// never lower it.
		/// </summary>
		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改业务时间
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            set { _Modify_OPERATE_DATE= value; }
        }
		
		private long? _RECORD_DATE;
        /// <summary>
        /// 记录时间
        /// </summary>
        [DataMember]
        public long? RECORD_DATE 
        {
            get { return _RECORD_DATE; }
            // Follows the same rule as OPERATE_DATE but has its own flag, so changing one date
            // never marks the other.
            set { if(_RECORD_DATE!=value){_RECORD_DATE= value; _Modify_RECORD_DATE = true;}}
        }

		private bool _Modify_RECORD_DATE;
        /// <summary>
        /// 是否需要修改记录时间
        /// </summary>
        [DataMember]
        public bool Modify_RECORD_DATE 
        {
            get { return _Modify_RECORD_DATE; }
            set { _Modify_RECORD_DATE= value; }
        }
		
		#endregion
	}//end RTSUPPLIERRAW
}
