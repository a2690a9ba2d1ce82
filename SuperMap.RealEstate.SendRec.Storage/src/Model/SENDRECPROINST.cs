/*
 * Holds one process record as nullable values with matching Modify_ flags. Each data setter
 * compares the new value with the stored one and, only when they differ, stores it and raises the
 * flag, which then stays true until a caller writes false to the Modify_ property. The
 * SENDRECPROINST_ID key has a second, encrypted string form that is built lazily from the integer
 * and cached. Writing that form decodes it into the integer without raising the key's flag, and
 * writing the integer throws the cached string away. Dates, counts, amounts and the type and state
 * codes are stored as given, with no checks between them.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 业务流程表
    /// </summary>
    [DataContract]
    public class SENDRECPROINST: ISENDRECPROINST,IModifySENDRECPROINST
    {
		#region 属性
		private string _SENDRECPROINST_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string SENDRECPROINST_ID_Encrypt 
        {
            get {
                // The cache counts as empty when it is null or empty, so a ToEncrypt result of
                // either kind is recomputed on each read rather than kept.
                if (string.IsNullOrEmpty(_SENDRECPROINST_ID_Encrypt))
                    _SENDRECPROINST_ID_Encrypt = _SENDRECPROINST_ID.ToEncrypt(); 
                return _SENDRECPROINST_ID_Encrypt; 
            }
            set 
            {
                // The incoming string is cached verbatim before decoding, so reads return the
                // caller's string and not a fresh encoding.
                _SENDRECPROINST_ID_Encrypt = value;
                // Decoding goes straight into the backing field, leaving Modify_SENDRECPROINST_ID
                // as it was. A null or empty string sets the key to null. If a payload carries
                // both this and SENDRECPROINST_ID, whichever setter runs last decides the key.
                if (!string.IsNullOrEmpty(value))
                    _SENDRECPROINST_ID = value.ToDecryptInt32();
                else
                    _SENDRECPROINST_ID = null;
            }
        }

		private int? _SENDRECPROINST_ID;
        /// <summary>
        /// 业务流程内码
        /// </summary>
        [DataMember]
        public int? SENDRECPROINST_ID 
        {
            get { return _SENDRECPROINST_ID; }
            // The cache reset sits outside the if, so any assignment, even of the same number,
            // makes the next encrypted read call ToEncrypt again.
            set { if(_SENDRECPROINST_ID!=value){_SENDRECPROINST_ID= value; _Modify_SENDRECPROINST_ID = true;}_SENDRECPROINST_ID_Encrypt=null;}
        }

		private bool _Modify_SENDRECPROINST_ID;
        /// <summary>
        /// 是否需要修改业务流程内码
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_ID 
        {
            get { return _Modify_SENDRECPROINST_ID; }
            // This is the only path that lowers the flag, because the key setter only ever sets it
            // to true.
            set { _Modify_SENDRECPROINST_ID= value; }
        }
		
		private string _SENDRECPROINST_CODE;
        /// <summary>
        /// 业务编号
        /// </summary>
        [DataMember]
        public string SENDRECPROINST_CODE 
        {
            get { return _SENDRECPROINST_CODE; }
            // String != compares contents, so reassigning equal text leaves the flag false, while
            // changing from null to the empty string raises it.
            set { if(_SENDRECPROINST_CODE!=value){_SENDRECPROINST_CODE= value; _Modify_SENDRECPROINST_CODE = true;}}
        }

		private bool _Modify_SENDRECPROINST_CODE;
        /// <summary>
        /// 是否需要修改业务编号
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_CODE 
        {
            get { return _Modify_SENDRECPROINST_CODE; }
            set { _Modify_SENDRECPROINST_CODE= value; }
        }
		
		private string _SENDRECPROINST_NAME;
        /// <summary>
        /// 业务名称
        /// </summary>
        [DataMember]
        public string SENDRECPROINST_NAME 
        {
            get { return _SENDRECPROINST_NAME; }
            set { if(_SENDRECPROINST_NAME!=value){_SENDRECPROINST_NAME= value; _Modify_SENDRECPROINST_NAME = true;}}
        }

		private bool _Modify_SENDRECPROINST_NAME;
        /// <summary>
        /// 是否需要修改业务名称
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_NAME 
        {
            get { return _Modify_SENDRECPROINST_NAME; }
            set { _Modify_SENDRECPROINST_NAME= value; }
        }
		
		private short? _SENDRECPROINST_TYPE;
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public short? SENDRECPROINST_TYPE 
        {
            get { return _SENDRECPROINST_TYPE; }
            // Any short is accepted with no check against a set of codes. For example, moving from
            // 1 to 2 raises the flag, and 2 assigned again does not.
            set { if(_SENDRECPROINST_TYPE!=value){_SENDRECPROINST_TYPE= value; _Modify_SENDRECPROINST_TYPE = true;}}
        }

		private bool _Modify_SENDRECPROINST_TYPE;
        /// <summary>
        /// 是否需要修改业务类型
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_TYPE 
        {
            get { return _Modify_SENDRECPROINST_TYPE; }
            set { _Modify_SENDRECPROINST_TYPE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区内码
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // A new instance holds null, so assigning any number raises the flag, while assigning
            // null leaves it false.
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
		
		private int? _SERVERPARTSHOP_ID;
        /// <summary>
        /// 门店内码
        /// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID 
        {
            get { return _SERVERPARTSHOP_ID; }
            // Not checked against SERVERPART_ID; the two ids are stored and flagged independently.
            set { if(_SERVERPARTSHOP_ID!=value){_SERVERPARTSHOP_ID= value; _Modify_SERVERPARTSHOP_ID = true;}}
        }

		private bool _Modify_SERVERPARTSHOP_ID;
        /// <summary>
        /// 是否需要修改门店内码
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID 
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID= value; }
        }
		
		private int? _TARGETSERVERPART_ID;
        /// <summary>
        /// 调入服务区内码
        /// </summary>
        [DataMember]
        public int? TARGETSERVERPART_ID 
        {
            get { return _TARGETSERVERPART_ID; }
            // Held apart from SERVERPART_ID with its own flag, and the code does not require the
            // two to differ.
            set { if(_TARGETSERVERPART_ID!=value){_TARGETSERVERPART_ID= value; _Modify_TARGETSERVERPART_ID = true;}}
        }

		private bool _Modify_TARGETSERVERPART_ID;
        /// <summary>
        /// 是否需要修改调入服务区内码
        /// </summary>
        [DataMember]
        public bool Modify_TARGETSERVERPART_ID 
        {
            get { return _Modify_TARGETSERVERPART_ID; }
            set { _Modify_TARGETSERVERPART_ID= value; }
        }
		
		private int? _TARGETSHOP_ID;
        /// <summary>
        /// 调入门店内码
        /// </summary>
        [DataMember]
        public int? TARGETSHOP_ID 
        {
            get { return _TARGETSHOP_ID; }
            // Follows the same change rule as the other ids: once raised, the flag stays true even
            // if the earlier value is restored.
            set { if(_TARGETSHOP_ID!=value){_TARGETSHOP_ID= value; _Modify_TARGETSHOP_ID = true;}}
        }

		private bool _Modify_TARGETSHOP_ID;
        /// <summary>
        /// 是否需要修改调入门店内码
        /// </summary>
        [DataMember]
        public bool Modify_TARGETSHOP_ID 
        {
            get { return _Modify_TARGETSHOP_ID; }
            set { _Modify_TARGETSHOP_ID= value; }
        }
		
		private int? _PASSPORT_ID;
        /// <summary>
        /// 申请人内码
        /// </summary>
        [DataMember]
        public int? PASSPORT_ID 
        {
            get { return _PASSPORT_ID; }
            // Stored independently of PASSPORT_NAME; changing one does not update or flag the
            // other.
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
		
		private string _PASSPORT_NAME;
        /// <summary>
        /// 申请人名称
        /// </summary>
        [DataMember]
        public string PASSPORT_NAME 
        {
            get { return _PASSPORT_NAME; }
            // Going from null to the empty string counts as a change; equal text in a new string
            // instance does not.
            set { if(_PASSPORT_NAME!=value){_PASSPORT_NAME= value; _Modify_PASSPORT_NAME = true;}}
        }

		private bool _Modify_PASSPORT_NAME;
        /// <summary>
        /// 是否需要修改申请人名称
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_NAME 
        {
            get { return _Modify_PASSPORT_NAME; }
            set { _Modify_PASSPORT_NAME= value; }
        }
		
		private DateTime? _SENDRECPROINST_DATE;
        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public DateTime? SENDRECPROINST_DATE 
        {
            get { return _SENDRECPROINST_DATE; }
            // DateTime equality compares ticks only, so a value differing only in Kind leaves the
            // flag alone.
            set { if(_SENDRECPROINST_DATE!=value){_SENDRECPROINST_DATE= value; _Modify_SENDRECPROINST_DATE = true;}}
        }

		private bool _Modify_SENDRECPROINST_DATE;
        /// <summary>
        /// 是否需要修改申请日期
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_DATE 
        {
            get { return _Modify_SENDRECPROINST_DATE; }
            set { _Modify_SENDRECPROINST_DATE= value; }
        }
		
		private DateTime? _SENDRECPROINST_FINISHDATE;
        /// <summary>
        /// 办结时间
        /// </summary>
        [DataMember]
        public DateTime? SENDRECPROINST_FINISHDATE 
        {
            get { return _SENDRECPROINST_FINISHDATE; }
            // No ordering against SENDRECPROINST_DATE is enforced, so a finish time earlier than
            // the application date is stored as given.
            set { if(_SENDRECPROINST_FINISHDATE!=value){_SENDRECPROINST_FINISHDATE= value; _Modify_SENDRECPROINST_FINISHDATE = true;}}
        }

		private bool _Modify_SENDRECPROINST_FINISHDATE;
        /// <summary>
        /// 是否需要修改办结时间
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_FINISHDATE 
        {
            get { return _Modify_SENDRECPROINST_FINISHDATE; }
            set { _Modify_SENDRECPROINST_FINISHDATE= value; }
        }
		
		private short? _SENDRECPROINST_STATE;
        /// <summary>
        /// 业务状态
        /// </summary>
        [DataMember]
        public short? SENDRECPROINST_STATE 
        {
            get { return _SENDRECPROINST_STATE; }
            // Any short value is stored with no check of allowed transitions between states; only
            // a differing value raises the flag.
            set { if(_SENDRECPROINST_STATE!=value){_SENDRECPROINST_STATE= value; _Modify_SENDRECPROINST_STATE = true;}}
        }

		private bool _Modify_SENDRECPROINST_STATE;
        /// <summary>
        /// 是否需要修改业务状态
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_STATE 
        {
            get { return _Modify_SENDRECPROINST_STATE; }
            set { _Modify_SENDRECPROINST_STATE= value; }
        }
		
		private string _SENDRECPROINST_DESC;
        /// <summary>
        /// 备注说明
        /// </summary>
        [DataMember]
        public string SENDRECPROINST_DESC 
        {
            get { return _SENDRECPROINST_DESC; }
            // Free text compared by content, in the same way as the other string properties.
            set { if(_SENDRECPROINST_DESC!=value){_SENDRECPROINST_DESC= value; _Modify_SENDRECPROINST_DESC = true;}}
        }

		private bool _Modify_SENDRECPROINST_DESC;
        /// <summary>
        /// 是否需要修改备注说明
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_DESC 
        {
            get { return _Modify_SENDRECPROINST_DESC; }
            set { _Modify_SENDRECPROINST_DESC= value; }
        }
		
		private double? _OPERATE_TOTALCOUNT;
        /// <summary>
        /// 操作数量
        /// </summary>
        [DataMember]
        public double? OPERATE_TOTALCOUNT 
        {
            get { return _OPERATE_TOTALCOUNT; }
            // Under the lifted double comparison NaN never equals itself, so assigning NaN raises
            // the flag even over a stored NaN.
            set { if(_OPERATE_TOTALCOUNT!=value){_OPERATE_TOTALCOUNT= value; _Modify_OPERATE_TOTALCOUNT = true;}}
        }

		private bool _Modify_OPERATE_TOTALCOUNT;
        /// <summary>
        /// 是否需要修改操作数量
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_TOTALCOUNT 
        {
            get { return _Modify_OPERATE_TOTALCOUNT; }
            set { _Modify_OPERATE_TOTALCOUNT= value; }
        }
		
		private double? _TOTAL_COUNT;
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public double? TOTAL_COUNT 
        {
            get { return _TOTAL_COUNT; }
            // Kept independently of OPERATE_TOTALCOUNT, with no check or sum linking the two
            // values.
            set { if(_TOTAL_COUNT!=value){_TOTAL_COUNT= value; _Modify_TOTAL_COUNT = true;}}
        }

		private bool _Modify_TOTAL_COUNT;
        /// <summary>
        /// 是否需要修改数量
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_COUNT 
        {
            get { return _Modify_TOTAL_COUNT; }
            set { _Modify_TOTAL_COUNT= value; }
        }
		
		private double? _TOTAL_TAXPRICE;
        /// <summary>
        /// 采购含税金额
        /// </summary>
        [DataMember]
        public double? TOTAL_TAXPRICE 
        {
            get { return _TOTAL_TAXPRICE; }
            // Stored as given. Nothing here derives it from TOTAL_PRICE or checks that it is at
            // least that amount.
            set { if(_TOTAL_TAXPRICE!=value){_TOTAL_TAXPRICE= value; _Modify_TOTAL_TAXPRICE = true;}}
        }

		private bool _Modify_TOTAL_TAXPRICE;
        /// <summary>
        /// 是否需要修改采购含税金额
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_TAXPRICE 
        {
            get { return _Modify_TOTAL_TAXPRICE; }
            set { _Modify_TOTAL_TAXPRICE= value; }
        }
		
		private double? _TOTAL_PRICE;
        /// <summary>
        /// 采购金额
        /// </summary>
        [DataMember]
        public double? TOTAL_PRICE 
        {
            get { return _TOTAL_PRICE; }
            // 0.0 and -0.0 compare equal, so switching between them does not mark the field.
            set { if(_TOTAL_PRICE!=value){_TOTAL_PRICE= value; _Modify_TOTAL_PRICE = true;}}
        }

		private bool _Modify_TOTAL_PRICE;
        /// <summary>
        /// 是否需要修改采购金额
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_PRICE 
        {
            get { return _Modify_TOTAL_PRICE; }
            set { _Modify_TOTAL_PRICE= value; }
        }
		
		private int? _SUPPLIER_ID;
        /// <summary>
        /// 供应商标识
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
            // Not tied to SUPPLIER_NAME; each has its own flag and is changed separately.
            set { if(_SUPPLIER_ID!=value){_SUPPLIER_ID= value; _Modify_SUPPLIER_ID = true;}}
        }

		private bool _Modify_SUPPLIER_ID;
        /// <summary>
        /// 是否需要修改供应商标识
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
            // Content comparison means an identical name assigned again leaves
            // Modify_SUPPLIER_NAME unchanged.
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
            // Writing false resets tracking for this field only; the other Modify_ flags keep
            // their state.
            set { _Modify_SUPPLIER_NAME= value; }
        }
		
		#endregion
	}//end SENDRECPROINST
}
