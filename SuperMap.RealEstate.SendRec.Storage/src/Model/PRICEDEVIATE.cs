/*
 * Holds one raw-material price-deviation row as a serializable data contract and records, column
 * by column, whether each value has changed. Each value setter compares the new value with the
 * stored one and raises the matching Modify_ flag only when they differ. Once raised, a flag stays
 * true until a caller assigns false to it. The row ID also has a string form.
 * PRICEDEVIATE_ID_Encrypt is built on first read through the ToEncrypt extension and cached, and
 * assigning the ID drops that cache. Assigning the string writes the ID back through
 * ToDecryptInt32.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 原材料价格偏离表
    /// </summary>
    [DataContract]
    public class PRICEDEVIATE: IPRICEDEVIATE,IModifyPRICEDEVIATE
    {
		#region 属性
		/// <summary>
		/// Cache for the string form of the ID. Null or empty means it has not been built yet, or
		/// the ID setter cleared it.
		/// </summary>
		private string _PRICEDEVIATE_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string PRICEDEVIATE_ID_Encrypt 
        {
            get {
                // The cache is rebuilt on any read that finds it null or empty, and ToEncrypt is
                // called even when the ID itself is null. Whatever ToEncrypt returns for the
                // current ID is stored and reused until the ID setter clears it.
                if (string.IsNullOrEmpty(_PRICEDEVIATE_ID_Encrypt))
                    _PRICEDEVIATE_ID_Encrypt = _PRICEDEVIATE_ID.ToEncrypt(); 
                return _PRICEDEVIATE_ID_Encrypt; 
            }
            set 
            {
                // The given string becomes the cache exactly as passed, so a later read returns
                // this string, not one rebuilt from the decoded ID.
                _PRICEDEVIATE_ID_Encrypt = value;
                // The decoded value goes straight into the backing field, bypassing the
                // PRICEDEVIATE_ID setter. Modify_PRICEDEVIATE_ID is not raised, and the cache just
                // stored is kept. Null or empty input resets the ID to null.
                if (!string.IsNullOrEmpty(value))
                    _PRICEDEVIATE_ID = value.ToDecryptInt32();
                else
                    _PRICEDEVIATE_ID = null;
            }
        }

		private int? _PRICEDEVIATE_ID;
        /// <summary>
        /// 价格偏离表内码
        /// </summary>
        [DataMember]
        public int? PRICEDEVIATE_ID 
        {
            get { return _PRICEDEVIATE_ID; }
            // The cache is cleared after the comparison even when the value is unchanged. So
            // reassigning the same ID still makes the next PRICEDEVIATE_ID_Encrypt read rebuild
            // the string, while only a real change raises the flag.
            set { if(_PRICEDEVIATE_ID!=value){_PRICEDEVIATE_ID= value; _Modify_PRICEDEVIATE_ID = true;}_PRICEDEVIATE_ID_Encrypt=null;}
        }

		/// <summary>
		/// Modify_ flags start false and become true either through a value setter that sees a
		/// change or through a direct assignment. Nothing in the class lowers them, so whoever
		/// applies the changes must reset them.
		/// </summary>
		private bool _Modify_PRICEDEVIATE_ID;
        /// <summary>
        /// 是否需要修改价格偏离表内码
        /// </summary>
        [DataMember]
        public bool Modify_PRICEDEVIATE_ID 
        {
            get { return _Modify_PRICEDEVIATE_ID; }
            set { _Modify_PRICEDEVIATE_ID= value; }
        }
		
		/// <summary>
		/// Lifted int? inequality decides the change. Null to 5 or 5 to null counts as a change,
		/// and null to null does not.
		/// </summary>
		private int? _PRICEMEDIUM_DATE;
        /// <summary>
        /// 价格期数
        /// </summary>
        [DataMember]
        public int? PRICEMEDIUM_DATE 
        {
            get { return _PRICEMEDIUM_DATE; }
            set { if(_PRICEMEDIUM_DATE!=value){_PRICEMEDIUM_DATE= value; _Modify_PRICEMEDIUM_DATE = true;}}
        }

		private bool _Modify_PRICEMEDIUM_DATE;
        /// <summary>
        /// 是否需要修改价格期数
        /// </summary>
        [DataMember]
        public bool Modify_PRICEMEDIUM_DATE 
        {
            get { return _Modify_PRICEMEDIUM_DATE; }
            set { _Modify_PRICEMEDIUM_DATE= value; }
        }
		
		private int? _SENDRECPROINST_ID;
        /// <summary>
        /// 业务内码
        /// </summary>
        [DataMember]
        public int? SENDRECPROINST_ID 
        {
            get { return _SENDRECPROINST_ID; }
            set { if(_SENDRECPROINST_ID!=value){_SENDRECPROINST_ID= value; _Modify_SENDRECPROINST_ID = true;}}
        }

		private bool _Modify_SENDRECPROINST_ID;
        /// <summary>
        /// 是否需要修改业务内码
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_ID 
        {
            get { return _Modify_SENDRECPROINST_ID; }
            set { _Modify_SENDRECPROINST_ID= value; }
        }
		
		/// <summary>
		/// String == compares content ordinally. A different instance with the same characters
		/// raises nothing, while "ab" to "AB" or null to "" raises the flag.
		/// </summary>
		private string _SENDRECPROINST_CODE;
        /// <summary>
        /// 业务编码
        /// </summary>
        [DataMember]
        public string SENDRECPROINST_CODE 
        {
            get { return _SENDRECPROINST_CODE; }
            set { if(_SENDRECPROINST_CODE!=value){_SENDRECPROINST_CODE= value; _Modify_SENDRECPROINST_CODE = true;}}
        }

		private bool _Modify_SENDRECPROINST_CODE;
        /// <summary>
        /// 是否需要修改业务编码
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECPROINST_CODE 
        {
            get { return _Modify_SENDRECPROINST_CODE; }
            set { _Modify_SENDRECPROINST_CODE= value; }
        }
		
		/// <summary>
		/// Doubles are compared exactly. 0.1 + 0.2 replacing 0.3 counts as a change. NaN raises the
		/// flag on every assignment, because NaN never equals itself.
		/// </summary>
		private double? _AVGPRICE_DEVIATE;
        /// <summary>
        /// 平均价偏离
        /// </summary>
        [DataMember]
        public double? AVGPRICE_DEVIATE 
        {
            get { return _AVGPRICE_DEVIATE; }
            set { if(_AVGPRICE_DEVIATE!=value){_AVGPRICE_DEVIATE= value; _Modify_AVGPRICE_DEVIATE = true;}}
        }

		private bool _Modify_AVGPRICE_DEVIATE;
        /// <summary>
        /// 是否需要修改平均价偏离
        /// </summary>
        [DataMember]
        public bool Modify_AVGPRICE_DEVIATE 
        {
            get { return _Modify_AVGPRICE_DEVIATE; }
            set { _Modify_AVGPRICE_DEVIATE= value; }
        }
		
		private double? _MEDIUMPRICE_DEVIATE;
        /// <summary>
        /// 中位数偏离
        /// </summary>
        [DataMember]
        public double? MEDIUMPRICE_DEVIATE 
        {
            get { return _MEDIUMPRICE_DEVIATE; }
            // The flag is sticky. Setting 1.5 and then back to the earlier 1.0 leaves
            // Modify_MEDIUMPRICE_DEVIATE true, even though the value matches what it started with.
            set { if(_MEDIUMPRICE_DEVIATE!=value){_MEDIUMPRICE_DEVIATE= value; _Modify_MEDIUMPRICE_DEVIATE = true;}}
        }

		private bool _Modify_MEDIUMPRICE_DEVIATE;
        /// <summary>
        /// 是否需要修改中位数偏离
        /// </summary>
        [DataMember]
        public bool Modify_MEDIUMPRICE_DEVIATE 
        {
            get { return _Modify_MEDIUMPRICE_DEVIATE; }
            set { _Modify_MEDIUMPRICE_DEVIATE= value; }
        }
		
		private double? _MINPRICE_DEVIATE;
        /// <summary>
        /// 最低价偏离
        /// </summary>
        [DataMember]
        public double? MINPRICE_DEVIATE 
        {
            get { return _MINPRICE_DEVIATE; }
            set { if(_MINPRICE_DEVIATE!=value){_MINPRICE_DEVIATE= value; _Modify_MINPRICE_DEVIATE = true;}}
        }

		private bool _Modify_MINPRICE_DEVIATE;
        /// <summary>
        /// 是否需要修改最低价偏离
        /// </summary>
        [DataMember]
        public bool Modify_MINPRICE_DEVIATE 
        {
            get { return _Modify_MINPRICE_DEVIATE; }
            set { _Modify_MINPRICE_DEVIATE= value; }
        }
		
		private double? _TOTAL_TAXPRICE;
        /// <summary>
        /// 入库金额
        /// </summary>
        [DataMember]
        public double? TOTAL_TAXPRICE 
        {
            get { return _TOTAL_TAXPRICE; }
            set { if(_TOTAL_TAXPRICE!=value){_TOTAL_TAXPRICE= value; _Modify_TOTAL_TAXPRICE = true;}}
        }

		private bool _Modify_TOTAL_TAXPRICE;
        /// <summary>
        /// 是否需要修改入库金额
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_TAXPRICE 
        {
            get { return _Modify_TOTAL_TAXPRICE; }
            set { _Modify_TOTAL_TAXPRICE= value; }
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
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private string _SERVERPART_NAME;
        /// <summary>
        /// 服务区名称
        /// </summary>
        [DataMember]
        public string SERVERPART_NAME 
        {
            get { return _SERVERPART_NAME; }
            // Each column has its own flag, so changing SERVERPART_ID alone leaves
            // Modify_SERVERPART_NAME false.
            set { if(_SERVERPART_NAME!=value){_SERVERPART_NAME= value; _Modify_SERVERPART_NAME = true;}}
        }

		private bool _Modify_SERVERPART_NAME;
        /// <summary>
        /// 是否需要修改服务区名称
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_NAME 
        {
            get { return _Modify_SERVERPART_NAME; }
            set { _Modify_SERVERPART_NAME= value; }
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
		/// DateTime equality compares ticks only and ignores Kind. Replacing a Utc value with a
		/// Local one of identical ticks raises no flag and keeps the old Kind.
		/// </summary>
		private DateTime? _RECORD_DATE;
        /// <summary>
        /// 记录时间
        /// </summary>
        [DataMember]
        public DateTime? RECORD_DATE 
        {
            get { return _RECORD_DATE; }
            set { if(_RECORD_DATE!=value){_RECORD_DATE= value; _Modify_RECORD_DATE = true;}}
        }

		/// <summary>
		/// Being a DataMember, this flag travels through serialization together with RECORD_DATE.
		/// </summary>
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
	}//end PRICEDEVIATE
}
