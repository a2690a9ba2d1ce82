/*
 * Holds one stock log row as a serializable data contract in which each column property is paired
 * with a Modify_ flag, so a caller can tell which columns were actually changed. A value setter
 * compares the incoming value with the stored one; only when they differ does it store the value
 * and raise the matching flag. Flags start false and are lowered only by writing the Modify_
 * property. The primary key also has an encrypted string form: it is computed lazily from
 * STOCKLOG_ID on read, and on write it is decoded straight back into the key field without
 * touching the key's flag.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 库存流水表
    /// </summary>
    [DataContract]
    public class STOCKLOG: ISTOCKLOG,IModifySTOCKLOG
    {
		#region 属性
		/// <summary>
		/// Null stands for no value. Because the flag is false by default, a newly built object
		/// reports no changed columns until some setter stores a different value.
		/// </summary>
		private long? _OPERATE_DATE;
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public long? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // The != here is the lifted nullable comparison: null against null counts as equal,
            // and null against any number counts as different. Example: with null stored,
            // assigning 100 stores it and sets the flag; assigning 100 again leaves both
            // untouched.
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		/// <summary>
		/// Dirty flag for OPERATE_DATE. The value setter only ever turns it on, so after 5 → 6 → 5
		/// the value is back where it started but the flag stays true.
		/// </summary>
		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改操作日期
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            // Writing false here is the only way in this class to clear the flag. Writing true
            // marks the column as changed without touching the value.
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
            // The value and its flag are both data members. A deserializer that writes them
            // through these setters can therefore end with the flag true even when the sent flag
            // was false: this happens if it writes the flag first and then a non-null value, which
            // differs from the initial null.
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
		
		private string _COMMODITY_BARCODE;
        /// <summary>
        /// 商品标识
        /// </summary>
        [DataMember]
        public string COMMODITY_BARCODE 
        {
            get { return _COMMODITY_BARCODE; }
            // String != compares by value, ordinally and case-sensitively. Changing "ab12" to
            // "AB12" raises the flag, and so does replacing null with an empty string, since the
            // two are not equal.
            set { if(_COMMODITY_BARCODE!=value){_COMMODITY_BARCODE= value; _Modify_COMMODITY_BARCODE = true;}}
        }

		private bool _Modify_COMMODITY_BARCODE;
        /// <summary>
        /// 是否需要修改商品标识
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_BARCODE 
        {
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE= value; }
        }
		
		private string _RAWMATERIAL_BARCODE;
        /// <summary>
        /// 原材料标识
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_BARCODE 
        {
            get { return _RAWMATERIAL_BARCODE; }
            set { if(_RAWMATERIAL_BARCODE!=value){_RAWMATERIAL_BARCODE= value; _Modify_RAWMATERIAL_BARCODE = true;}}
        }

		private bool _Modify_RAWMATERIAL_BARCODE;
        /// <summary>
        /// 是否需要修改原材料标识
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_BARCODE 
        {
            get { return _Modify_RAWMATERIAL_BARCODE; }
            set { _Modify_RAWMATERIAL_BARCODE= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// 商品ID
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            // The same rule applies to int?. With 3 stored, assigning 3 leaves the flag as it is;
            // assigning null stores null and raises the flag, because null differs from 3.
            set { if(_COMMODITY_ID!=value){_COMMODITY_ID= value; _Modify_COMMODITY_ID = true;}}
        }

		private bool _Modify_COMMODITY_ID;
        /// <summary>
        /// 是否需要修改商品ID
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_ID 
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID= value; }
        }
		
		private double? _OPERATE_AMOUNT;
        /// <summary>
        /// 操作成本
        /// </summary>
        [DataMember]
        public double? OPERATE_AMOUNT 
        {
            get { return _OPERATE_AMOUNT; }
            // For double? the comparison is exact, so 1.0 and 1.0000001 differ and raise the flag.
            // NaN never equals anything, itself included, so assigning NaN raises the flag even
            // when NaN is already stored.
            set { if(_OPERATE_AMOUNT!=value){_OPERATE_AMOUNT= value; _Modify_OPERATE_AMOUNT = true;}}
        }

		private bool _Modify_OPERATE_AMOUNT;
        /// <summary>
        /// 是否需要修改操作成本
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_AMOUNT 
        {
            get { return _Modify_OPERATE_AMOUNT; }
            set { _Modify_OPERATE_AMOUNT= value; }
        }
		
		private double? _PURCHASE_TAXPRICE;
        /// <summary>
        /// 含税采购价格
        /// </summary>
        [DataMember]
        public double? PURCHASE_TAXPRICE 
        {
            get { return _PURCHASE_TAXPRICE; }
            set { if(_PURCHASE_TAXPRICE!=value){_PURCHASE_TAXPRICE= value; _Modify_PURCHASE_TAXPRICE = true;}}
        }

		private bool _Modify_PURCHASE_TAXPRICE;
        /// <summary>
        /// 是否需要修改含税采购价格
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_TAXPRICE 
        {
            get { return _Modify_PURCHASE_TAXPRICE; }
            set { _Modify_PURCHASE_TAXPRICE= value; }
        }
		
		private double? _PURCHASE_PRICE;
        /// <summary>
        /// 采购成本
        /// </summary>
        [DataMember]
        public double? PURCHASE_PRICE 
        {
            get { return _PURCHASE_PRICE; }
            set { if(_PURCHASE_PRICE!=value){_PURCHASE_PRICE= value; _Modify_PURCHASE_PRICE = true;}}
        }

		private bool _Modify_PURCHASE_PRICE;
        /// <summary>
        /// 是否需要修改采购成本
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_PRICE 
        {
            get { return _Modify_PURCHASE_PRICE; }
            set { _Modify_PURCHASE_PRICE= value; }
        }
		
		private int? _RAWMATERIAL_TYPEID;
        /// <summary>
        /// 原材料类别ID
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_TYPEID 
        {
            get { return _RAWMATERIAL_TYPEID; }
            set { if(_RAWMATERIAL_TYPEID!=value){_RAWMATERIAL_TYPEID= value; _Modify_RAWMATERIAL_TYPEID = true;}}
        }

		private bool _Modify_RAWMATERIAL_TYPEID;
        /// <summary>
        /// 是否需要修改原材料类别ID
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TYPEID 
        {
            get { return _Modify_RAWMATERIAL_TYPEID; }
            set { _Modify_RAWMATERIAL_TYPEID= value; }
        }
		
		private int? _BUSINESS_ID;
        /// <summary>
        /// 业务ID
        /// </summary>
        [DataMember]
        public int? BUSINESS_ID 
        {
            get { return _BUSINESS_ID; }
            set { if(_BUSINESS_ID!=value){_BUSINESS_ID= value; _Modify_BUSINESS_ID = true;}}
        }

		private bool _Modify_BUSINESS_ID;
        /// <summary>
        /// 是否需要修改业务ID
        /// </summary>
        [DataMember]
        public bool Modify_BUSINESS_ID 
        {
            get { return _Modify_BUSINESS_ID; }
            set { _Modify_BUSINESS_ID= value; }
        }
		
		private int? _SERVERPARTSHOP_ID;
        /// <summary>
        /// 门店ID
        /// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID 
        {
            get { return _SERVERPARTSHOP_ID; }
            set { if(_SERVERPARTSHOP_ID!=value){_SERVERPARTSHOP_ID= value; _Modify_SERVERPARTSHOP_ID = true;}}
        }

		private bool _Modify_SERVERPARTSHOP_ID;
        /// <summary>
        /// 是否需要修改门店ID
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID 
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID= value; }
        }
		
		private int? _RAWMATERIAL_ID;
        /// <summary>
        /// 原材料ID
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_ID 
        {
            get { return _RAWMATERIAL_ID; }
            set { if(_RAWMATERIAL_ID!=value){_RAWMATERIAL_ID= value; _Modify_RAWMATERIAL_ID = true;}}
        }

		private bool _Modify_RAWMATERIAL_ID;
        /// <summary>
        /// 是否需要修改原材料ID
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
			
			
		private string _STOCKLOG_ID_Encrypt;
        /// <summary>
        /// 主键ID加密
        /// </summary>
        [DataMember]
        public string STOCKLOG_ID_Encrypt 
        {
            get {
                // The encrypted form is built on first read and cached. While the cache is null or
                // empty it is rebuilt from the current key, so a ToEncrypt result that is empty
                // would be recomputed on every read.
                if (string.IsNullOrEmpty(_STOCKLOG_ID_Encrypt))
                    _STOCKLOG_ID_Encrypt = _STOCKLOG_ID.ToEncrypt(); 
                return _STOCKLOG_ID_Encrypt; 
            }
            set 
            {
                // The caller's string is kept as given and returned unchanged by the getter until
                // the key setter clears it.
                _STOCKLOG_ID_Encrypt = value;
                // This writes the backing field directly rather than going through STOCKLOG_ID, so
                // Modify_STOCKLOG_ID does not change and the cache just stored is not cleared. A
                // null or empty string sets the key to null.
                if (!string.IsNullOrEmpty(value))
                    _STOCKLOG_ID = value.ToDecryptInt32();
                else
                    _STOCKLOG_ID = null;
            }
        }

		private int? _STOCKLOG_ID;
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public int? STOCKLOG_ID 
        {
            get { return _STOCKLOG_ID; }
            // The cache is cleared on every write, even when the value is unchanged, so the next
            // read of STOCKLOG_ID_Encrypt recomputes it from the key now stored.
            set { if(_STOCKLOG_ID!=value){_STOCKLOG_ID= value; _Modify_STOCKLOG_ID = true;}_STOCKLOG_ID_Encrypt=null;}
        }

		private bool _Modify_STOCKLOG_ID;
        /// <summary>
        /// 是否需要修改主键ID
        /// </summary>
        [DataMember]
        public bool Modify_STOCKLOG_ID 
        {
            get { return _Modify_STOCKLOG_ID; }
            set { _Modify_STOCKLOG_ID= value; }
        }
		
		private int? _OPERATE_TYPE;
        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember]
        public int? OPERATE_TYPE 
        {
            get { return _OPERATE_TYPE; }
            set { if(_OPERATE_TYPE!=value){_OPERATE_TYPE= value; _Modify_OPERATE_TYPE = true;}}
        }

		private bool _Modify_OPERATE_TYPE;
        /// <summary>
        /// 是否需要修改操作类型
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_TYPE 
        {
            get { return _Modify_OPERATE_TYPE; }
            set { _Modify_OPERATE_TYPE= value; }
        }
		
		private double? _OPERATE_COUNT;
        /// <summary>
        /// 操作数量
        /// </summary>
        [DataMember]
        public double? OPERATE_COUNT 
        {
            get { return _OPERATE_COUNT; }
            // The same compare-and-flag rule as the other numeric columns applies. With 2.5
            // stored, assigning 2.5 changes nothing; assigning 3 stores it and sets
            // Modify_OPERATE_COUNT.
            set { if(_OPERATE_COUNT!=value){_OPERATE_COUNT= value; _Modify_OPERATE_COUNT = true;}}
        }

		private bool _Modify_OPERATE_COUNT;
        /// <summary>
        /// 是否需要修改操作数量
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_COUNT 
        {
            get { return _Modify_OPERATE_COUNT; }
            set { _Modify_OPERATE_COUNT= value; }
        }
		
		private double? _OPERATE_TAXAMOUNT;
        /// <summary>
        /// 操作价格_含税
        /// </summary>
        [DataMember]
        public double? OPERATE_TAXAMOUNT 
        {
            get { return _OPERATE_TAXAMOUNT; }
            set { if(_OPERATE_TAXAMOUNT!=value){_OPERATE_TAXAMOUNT= value; _Modify_OPERATE_TAXAMOUNT = true;}}
        }

		private bool _Modify_OPERATE_TAXAMOUNT;
        /// <summary>
        /// 是否需要修改操作价格_含税
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_TAXAMOUNT 
        {
            get { return _Modify_OPERATE_TAXAMOUNT; }
            // Like every flag here, this one is plain state with no link back to
            // OPERATE_TAXAMOUNT: setting it true or false never changes the value.
            set { _Modify_OPERATE_TAXAMOUNT= value; }
        }
		#endregion
	}//end STOCKLOG
}
