/*
 * Carries one price-fluctuation row for a raw material as a data contract. It pairs each column
 * with a Modify_ flag that the column's setter raises when, and only when, the assigned value
 * differs from the stored one. The numeric row ID can also be read or written as a string. The
 * string is made on demand by the ToEncrypt extension and kept in a cache. The ID setter clears
 * that cache, and assigning the string fills the ID through ToDecryptInt32 without going through
 * the ID setter. The dates are held as long values and OPERATE_UNIT as a short. The class does no
 * conversion, validation or calculation between columns.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 价格浮动表
    /// </summary>
    [DataContract]
    public class PRICEFLUCTUATION: IPRICEFLUCTUATION,IModifyPRICEFLUCTUATION
    {
		#region 属性
		/// <summary>
		/// Cache of the ID's string form. An empty or null value tells the getter to rebuild it
		/// from _PRICEFLUCTUATION_ID.
		/// </summary>
		private string _PRICEFLUCTUATION_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string PRICEFLUCTUATION_ID_Encrypt 
        {
            get {
                // The build runs only while the cache is null or empty and passes the nullable ID
                // to ToEncrypt as it is, including when no ID has been set. The result is kept for
                // later reads.
                if (string.IsNullOrEmpty(_PRICEFLUCTUATION_ID_Encrypt))
                    _PRICEFLUCTUATION_ID_Encrypt = _PRICEFLUCTUATION_ID.ToEncrypt(); 
                return _PRICEFLUCTUATION_ID_Encrypt; 
            }
            set 
            {
                // The string is stored before decoding. If ToDecryptInt32 throws, the cache
                // already holds the new string while the ID still holds its previous value.
                _PRICEFLUCTUATION_ID_Encrypt = value;
                // Decoding writes the backing field directly, so Modify_PRICEFLUCTUATION_ID keeps
                // whatever state it had. An empty or null string clears the ID to null.
                if (!string.IsNullOrEmpty(value))
                    _PRICEFLUCTUATION_ID = value.ToDecryptInt32();
                else
                    _PRICEFLUCTUATION_ID = null;
            }
        }

		private int? _PRICEFLUCTUATION_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? PRICEFLUCTUATION_ID 
        {
            get { return _PRICEFLUCTUATION_ID; }
            // Steps run in this order: compare, raise the flag on a difference, then always clear
            // the cache. Say the string form decodes to 7 and 7 is then assigned here. No flag is
            // raised, but the cache is emptied, and the next read of PRICEFLUCTUATION_ID_Encrypt
            // rebuilds it from 7.
            set { if(_PRICEFLUCTUATION_ID!=value){_PRICEFLUCTUATION_ID= value; _Modify_PRICEFLUCTUATION_ID = true;}_PRICEFLUCTUATION_ID_Encrypt=null;}
        }

		/// <summary>
		/// An ID that arrives through PRICEFLUCTUATION_ID_Encrypt does not raise this flag. Only
		/// the PRICEFLUCTUATION_ID setter or a direct assignment does.
		/// </summary>
		private bool _Modify_PRICEFLUCTUATION_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_PRICEFLUCTUATION_ID 
        {
            get { return _Modify_PRICEFLUCTUATION_ID; }
            set { _Modify_PRICEFLUCTUATION_ID= value; }
        }
		
		private int? _RAWMATERIAL_ID;
        /// <summary>
        /// 原材料内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_ID 
        {
            get { return _RAWMATERIAL_ID; }
            // Changing the material ID touches only its own flag. RAWMATERIAL_NAME,
            // RAWMATERIAL_BARCODE and RAWMATERIALBASE_ID keep their values and flags.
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
            // Content comparison with ==: a barcode reassigned as an equal string raises nothing,
            // while a leading zero added or removed counts as a change.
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
            // The comparison is on the double values, not their text. 12.30 and 12.3 are the same
            // double, so replacing one with the other raises no flag.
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
		
		private double? _DUTY_PARAGRAPH;
        /// <summary>
        /// 进价税率
        /// </summary>
        [DataMember]
        public double? DUTY_PARAGRAPH 
        {
            // No range is enforced. Negative values, values above 1 and NaN are all stored, and
            // NaN raises the flag on every assignment.
            get { return _DUTY_PARAGRAPH; }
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
		
		private int? _RAWMATERIAL_TYPEID;
        /// <summary>
        /// 原材料类型内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_TYPEID 
        {
            get { return _RAWMATERIAL_TYPEID; }
            // Lifted int? comparison: null and 0 are different values, so moving between them
            // raises the flag.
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
		
		private int? _STAFF_ID;
        /// <summary>
        /// 操作人内码
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // STAFF_ID and STAFF_NAME are tracked separately. Updating one does not mark the
            // other.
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
        /// 操作人名称
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改操作人名称
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_NAME 
        {
            get { return _Modify_STAFF_NAME; }
            set { _Modify_STAFF_NAME= value; }
        }
		
		private long? _OPERATE_DATE;
        /// <summary>
        /// 记录时间
        /// </summary>
        [DataMember]
        public long? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // The long is compared as a plain number, so any difference, even 1, raises the flag.
            // Interpreting it as a date is left to the callers.
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改记录时间
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            set { _Modify_OPERATE_DATE= value; }
        }
		
		private int? _SENDRECPROINST_ID;
        /// <summary>
        /// 受控方ID
        /// </summary>
        [DataMember]
        public int? SENDRECPROINST_ID 
        {
            get { return _SENDRECPROINST_ID; }
            // Same nullable comparison as the other ID columns: null to a value and a value to
            // null both raise the flag.
            set { if(_SENDRECPROINST_ID!=value){_SENDRECPROINST_ID= value; _Modify_SENDRECPROINST_ID = true;}}
        }

		private bool _Modify_SENDRECPROINST_ID;
        /// <summary>
        /// 是否需要修改受控方ID
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_ID 
        {
            get { return _Modify_SENDRECPROINST_ID; }
            set { _Modify_SENDRECPROINST_ID= value; }
        }
		
		private string _SENDRECPROINST_CODE;
        /// <summary>
        /// 受控方编码
        /// </summary>
        [DataMember]
        public string SENDRECPROINST_CODE 
        {
            get { return _SENDRECPROINST_CODE; }
            // Null and an empty string differ under ==, so replacing null with "" marks this
            // column modified.
            set { if(_SENDRECPROINST_CODE!=value){_SENDRECPROINST_CODE= value; _Modify_SENDRECPROINST_CODE = true;}}
        }

		private bool _Modify_SENDRECPROINST_CODE;
        /// <summary>
        /// 是否需要修改受控方编码
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_CODE 
        {
            get { return _Modify_SENDRECPROINST_CODE; }
            set { _Modify_SENDRECPROINST_CODE= value; }
        }
		
		private int? _SUPPLIER_ID;
        /// <summary>
        /// 供应商ID
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
            // Independent of SUPPLIER_NAME. Nothing here looks one up from the other.
            set { if(_SUPPLIER_ID!=value){_SUPPLIER_ID= value; _Modify_SUPPLIER_ID = true;}}
        }

		private bool _Modify_SUPPLIER_ID;
        /// <summary>
        /// 是否需要修改供应商ID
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
		
		private short? _OPERATE_UNIT;
        /// <summary>
        /// 作业单位
        /// </summary>
        [DataMember]
        public short? OPERATE_UNIT 
        {
            get { return _OPERATE_UNIT; }
            // Only values in the short range from -32768 to 32767 can reach this field. An int
            // from a caller must be cast first, and an unchecked cast of 40000 stores -25536.
            set { if(_OPERATE_UNIT!=value){_OPERATE_UNIT= value; _Modify_OPERATE_UNIT = true;}}
        }

		private bool _Modify_OPERATE_UNIT;
        /// <summary>
        /// 是否需要修改作业单位
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_UNIT 
        {
            get { return _Modify_OPERATE_UNIT; }
            set { _Modify_OPERATE_UNIT= value; }
        }
		
		private double? _OPERATE_COUNT;
        /// <summary>
        /// 作业数量
        /// </summary>
        [DataMember]
        public double? OPERATE_COUNT 
        {
            get { return _OPERATE_COUNT; }
            // The class computes nothing from this quantity. TOTAL_COUNT and TOTAL_TAXPRICE are
            // stored exactly as assigned, not derived from OPERATE_COUNT or
            // RAWMATERIAL_PURCHASEPRICE.
            set { if(_OPERATE_COUNT!=value){_OPERATE_COUNT= value; _Modify_OPERATE_COUNT = true;}}
        }

		private bool _Modify_OPERATE_COUNT;
        /// <summary>
        /// 是否需要修改作业数量
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_COUNT 
        {
            get { return _Modify_OPERATE_COUNT; }
            set { _Modify_OPERATE_COUNT= value; }
        }
		
		private double? _TOTAL_COUNT;
        /// <summary>
        /// 累计数量
        /// </summary>
        [DataMember]
        public double? TOTAL_COUNT 
        {
            get { return _TOTAL_COUNT; }
            // Exact double comparison: a running total rebuilt by adding the same parts in another
            // order can differ in the last bit and raise the flag.
            set { if(_TOTAL_COUNT!=value){_TOTAL_COUNT= value; _Modify_TOTAL_COUNT = true;}}
        }

		private bool _Modify_TOTAL_COUNT;
        /// <summary>
        /// 是否需要修改累计数量
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_COUNT 
        {
            get { return _Modify_TOTAL_COUNT; }
            set { _Modify_TOTAL_COUNT= value; }
        }
		
		private double? _TOTAL_TAXPRICE;
        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public double? TOTAL_TAXPRICE 
        {
            get { return _TOTAL_TAXPRICE; }
            // A value of 0 is stored and compared like any other. It differs from null, so 0
            // replacing null marks the column modified.
            set { if(_TOTAL_TAXPRICE!=value){_TOTAL_TAXPRICE= value; _Modify_TOTAL_TAXPRICE = true;}}
        }

		private bool _Modify_TOTAL_TAXPRICE;
        /// <summary>
        /// 是否需要修改总金额
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_TAXPRICE 
        {
            get { return _Modify_TOTAL_TAXPRICE; }
            set { _Modify_TOTAL_TAXPRICE= value; }
        }
		
		private string _RAWMATERIAL_DESC;
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_DESC 
        {
            get { return _RAWMATERIAL_DESC; }
            // The text is stored as given, with no trimming or length limit. A trailing space
            // alone counts as a change.
            set { if(_RAWMATERIAL_DESC!=value){_RAWMATERIAL_DESC= value; _Modify_RAWMATERIAL_DESC = true;}}
        }

		private bool _Modify_RAWMATERIAL_DESC;
        /// <summary>
        /// 是否需要修改备注
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_DESC 
        {
            get { return _Modify_RAWMATERIAL_DESC; }
            set { _Modify_RAWMATERIAL_DESC= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 分销商ID
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // Own flag, separate from SERVERPART_NAME: changing the ID leaves the name and its
            // flag untouched.
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改分销商ID
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private string _SERVERPART_NAME;
        /// <summary>
        /// 分销商名称
        /// </summary>
        [DataMember]
        public string SERVERPART_NAME 
        {
            get { return _SERVERPART_NAME; }
            // Ordinal comparison, so a name differing only in letter case counts as a change.
            set { if(_SERVERPART_NAME!=value){_SERVERPART_NAME= value; _Modify_SERVERPART_NAME = true;}}
        }

		private bool _Modify_SERVERPART_NAME;
        /// <summary>
        /// 是否需要修改分销商名称
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_NAME 
        {
            get { return _Modify_SERVERPART_NAME; }
            set { _Modify_SERVERPART_NAME= value; }
        }
		
		private int? _RAWMATERIALBASE_ID;
        /// <summary>
        /// 基础物料ID
        /// </summary>
        [DataMember]
        public int? RAWMATERIALBASE_ID 
        {
            get { return _RAWMATERIALBASE_ID; }
            // Tracked separately from RAWMATERIAL_ID. Both can hold any values, including equal
            // ones.
            set { if(_RAWMATERIALBASE_ID!=value){_RAWMATERIALBASE_ID= value; _Modify_RAWMATERIALBASE_ID = true;}}
        }

		private bool _Modify_RAWMATERIALBASE_ID;
        /// <summary>
        /// 是否需要修改基础物料ID
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIALBASE_ID 
        {
            get { return _Modify_RAWMATERIALBASE_ID; }
            set { _Modify_RAWMATERIALBASE_ID= value; }
        }
		
		private long? _FLUCTUATION_STARTDATE;
        /// <summary>
        /// 波动单起始日期
        /// </summary>
        [DataMember]
        public long? FLUCTUATION_STARTDATE 
        {
            get { return _FLUCTUATION_STARTDATE; }
            // The start is accepted without comparing it to FLUCTUATION_ENDDATE. A start of 20
            // with an end of 10 is stored as given.
            set { if(_FLUCTUATION_STARTDATE!=value){_FLUCTUATION_STARTDATE= value; _Modify_FLUCTUATION_STARTDATE = true;}}
        }

		private bool _Modify_FLUCTUATION_STARTDATE;
        /// <summary>
        /// 是否需要修改波动单起始日期
        /// </summary>
        [DataMember]
        public bool Modify_FLUCTUATION_STARTDATE 
        {
            get { return _Modify_FLUCTUATION_STARTDATE; }
            set { _Modify_FLUCTUATION_STARTDATE= value; }
        }
		
		private long? _FLUCTUATION_ENDDATE;
        /// <summary>
        /// 波动单截止日期
        /// </summary>
        [DataMember]
        public long? FLUCTUATION_ENDDATE 
        {
            get { return _FLUCTUATION_ENDDATE; }
            // Like the start, the end is stored as a raw long with no ordering or null check
            // against the other date.
            set { if(_FLUCTUATION_ENDDATE!=value){_FLUCTUATION_ENDDATE= value; _Modify_FLUCTUATION_ENDDATE = true;}}
        }

		/// <summary>
		/// Last of the per-column flags. It is serialized with the rest and stays true until a
		/// caller sets it false.
		/// </summary>
		private bool _Modify_FLUCTUATION_ENDDATE;
        /// <summary>
        /// 是否需要修改波动单截止日期
        /// </summary>
        [DataMember]
        public bool Modify_FLUCTUATION_ENDDATE 
        {
            get { return _Modify_FLUCTUATION_ENDDATE; }
            set { _Modify_FLUCTUATION_ENDDATE= value; }
        }
		
		#endregion
	}//end PRICEFLUCTUATION
}
