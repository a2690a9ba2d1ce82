/*
 * Holds one row of yearly and monthly revenue, cost, profit and rate figures for a shop as a
 * serializable data contract that tracks which values were assigned. Each value property has a
 * private backing field and a paired Modify_ flag, and its setter raises the flag only when the
 * new value differs from the stored one. No value setter ever lowers a flag; only writing false
 * through the Modify_ property does. The record ID also has an encrypted string form, computed on
 * first read from the integer ID and cached. Writing that string converts it back into the ID
 * through ToDecryptInt32.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 餐厅经营数据统计
    /// </summary>
    [DataContract]
    public class RESTAURANTREVENUE: IRESTAURANTREVENUE,IModifyRESTAURANTREVENUE
    {
		#region 属性
		/// <summary>
		/// Cache for the encrypted form of the ID. Null or empty means it is not yet computed or
		/// has been dropped, and the getter then rebuilds it from _RESTAURANTREVENUE_ID.
		/// </summary>
		private string _RESTAURANTREVENUE_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RESTAURANTREVENUE_ID_Encrypt 
        {
            get {
                // Recomputes only when the cache is null or empty, so ToEncrypt runs once per ID
                // assignment. For example, after the ID is set to 7, the first read stores
                // ToEncrypt of 7 and later reads return that same string without calling it again.
                if (string.IsNullOrEmpty(_RESTAURANTREVENUE_ID_Encrypt))
                    _RESTAURANTREVENUE_ID_Encrypt = _RESTAURANTREVENUE_ID.ToEncrypt(); 
                return _RESTAURANTREVENUE_ID_Encrypt; 
            }
            // Writes the ID backing field directly instead of going through RESTAURANTREVENUE_ID.
            // So Modify_RESTAURANTREVENUE_ID is not raised, and the cache keeps the string exactly
            // as given rather than being cleared.
            set 
            {
                _RESTAURANTREVENUE_ID_Encrypt = value;
                // A null or empty string sets the ID to null. An empty string stays in the cache,
                // but the getter treats empty as missing, so the next read recomputes it from the
                // now null ID.
                if (!string.IsNullOrEmpty(value))
                    _RESTAURANTREVENUE_ID = value.ToDecryptInt32();
                else
                    _RESTAURANTREVENUE_ID = null;
            }
        }

		/// <summary>
		/// The integer ID behind both the plain and the encrypted property. It can be written from
		/// either side, and the two stay in step only because the ID setter drops the cached
		/// string.
		/// </summary>
		private int? _RESTAURANTREVENUE_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? RESTAURANTREVENUE_ID 
        {
            get { return _RESTAURANTREVENUE_ID; }
            // The cache is cleared outside the if, so it is dropped even when the value is
            // unchanged. For example, with the ID at 5, setting 5 leaves the flag as it was but
            // forces the encrypted form to be recomputed; setting 7 also raises the flag.
            set { if(_RESTAURANTREVENUE_ID!=value){_RESTAURANTREVENUE_ID= value; _Modify_RESTAURANTREVENUE_ID = true;}_RESTAURANTREVENUE_ID_Encrypt=null;}
        }

		/// <summary>
		/// Raised by the ID setter on a real change, and never lowered by anything in this class.
		/// After the change has been stored, a caller that wants a clean state must write false
		/// here.
		/// </summary>
		private bool _Modify_RESTAURANTREVENUE_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_RESTAURANTREVENUE_ID 
        {
            get { return _Modify_RESTAURANTREVENUE_ID; }
            set { _Modify_RESTAURANTREVENUE_ID= value; }
        }
		
		private int? _PROVINCE_CODE;
        /// <summary>
        /// 省份编码
        /// </summary>
        [DataMember]
        public int? PROVINCE_CODE 
        {
            get { return _PROVINCE_CODE; }
            // The lifted != on int? treats two nulls as equal and null versus any number as
            // different. So setting null over null leaves the flag untouched, while setting 0 over
            // null raises it.
            set { if(_PROVINCE_CODE!=value){_PROVINCE_CODE= value; _Modify_PROVINCE_CODE = true;}}
        }

		private bool _Modify_PROVINCE_CODE;
        /// <summary>
        /// 是否需要修改省份编码
        /// </summary>
        [DataMember]
        public bool Modify_PROVINCE_CODE 
        {
            get { return _Modify_PROVINCE_CODE; }
            set { _Modify_PROVINCE_CODE= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区编码
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // The same rule applies here: the flag records only a change from the held value.
            // Assigning the value the object already has does not mark the column.
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改服务区编码
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private string _SERVERPART_NAME;
        /// <summary>
        /// 服务区名
        /// </summary>
        [DataMember]
        public string SERVERPART_NAME 
        {
            get { return _SERVERPART_NAME; }
            // String != compares contents, so assigning an equal string held in another instance
            // does not raise the flag. Null and the empty string count as different values, so
            // replacing null with "" does raise it.
            set { if(_SERVERPART_NAME!=value){_SERVERPART_NAME= value; _Modify_SERVERPART_NAME = true;}}
        }

		private bool _Modify_SERVERPART_NAME;
        /// <summary>
        /// 是否需要修改服务区名
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_NAME 
        {
            get { return _Modify_SERVERPART_NAME; }
            set { _Modify_SERVERPART_NAME= value; }
        }
		
		/// <summary>
		/// This shop ID is held as a string, unlike the integer IDs, so its setter compares text:
		/// "12" and "012" count as different and raise the flag.
		/// </summary>
		private string _SERVERPARTSHOP_ID;
        /// <summary>
        /// 门店内码
        /// </summary>
        [DataMember]
        public string SERVERPARTSHOP_ID 
        {
            get { return _SERVERPARTSHOP_ID; }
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
		
		private string _SHOPSHORTNAME;
        /// <summary>
        /// 门店简称
        /// </summary>
        [DataMember]
        public string SHOPSHORTNAME 
        {
            get { return _SHOPSHORTNAME; }
            set { if(_SHOPSHORTNAME!=value){_SHOPSHORTNAME= value; _Modify_SHOPSHORTNAME = true;}}
        }

		private bool _Modify_SHOPSHORTNAME;
        /// <summary>
        /// 是否需要修改门店简称
        /// </summary>
        [DataMember]
        public bool Modify_SHOPSHORTNAME 
        {
            get { return _Modify_SHOPSHORTNAME; }
            set { _Modify_SHOPSHORTNAME= value; }
        }
		
		private string _STATISTICALYEAR;
        /// <summary>
        /// 统计年份
        /// </summary>
        [DataMember]
        public string STATISTICALYEAR 
        {
            get { return _STATISTICALYEAR; }
            // Year and month are plain strings with no format or range check. Any text, including
            // empty, is stored and flagged as long as it differs from the current value.
            set { if(_STATISTICALYEAR!=value){_STATISTICALYEAR= value; _Modify_STATISTICALYEAR = true;}}
        }

		private bool _Modify_STATISTICALYEAR;
        /// <summary>
        /// 是否需要修改统计年份
        /// </summary>
        [DataMember]
        public bool Modify_STATISTICALYEAR 
        {
            get { return _Modify_STATISTICALYEAR; }
            set { _Modify_STATISTICALYEAR= value; }
        }
		
		private string _STATISTICALMONTH;
        /// <summary>
        /// 统计月份
        /// </summary>
        [DataMember]
        public string STATISTICALMONTH 
        {
            get { return _STATISTICALMONTH; }
            // The month is kept apart from the year with no check that the two form a valid
            // period; each flag is raised on its own.
            set { if(_STATISTICALMONTH!=value){_STATISTICALMONTH= value; _Modify_STATISTICALMONTH = true;}}
        }

		private bool _Modify_STATISTICALMONTH;
        /// <summary>
        /// 是否需要修改统计月份
        /// </summary>
        [DataMember]
        public bool Modify_STATISTICALMONTH 
        {
            get { return _Modify_STATISTICALMONTH; }
            set { _Modify_STATISTICALMONTH= value; }
        }
		
		private double? _SALESREVENUE;
        /// <summary>
        /// 销售收入
        /// </summary>
        [DataMember]
        public double? SALESREVENUE 
        {
            get { return _SALESREVENUE; }
            // For double?, NaN compares unequal to itself, so assigning NaN raises the flag even
            // when the field already holds NaN. 0.0 and -0.0 compare equal, so switching between
            // them leaves the flag unchanged.
            set { if(_SALESREVENUE!=value){_SALESREVENUE= value; _Modify_SALESREVENUE = true;}}
        }

		private bool _Modify_SALESREVENUE;
        /// <summary>
        /// 是否需要修改销售收入
        /// </summary>
        [DataMember]
        public bool Modify_SALESREVENUE 
        {
            get { return _Modify_SALESREVENUE; }
            set { _Modify_SALESREVENUE= value; }
        }
		
		private double? _OPERATINGCOST;
        /// <summary>
        /// 营业成本
        /// </summary>
        [DataMember]
        public double? OPERATINGCOST 
        {
            get { return _OPERATINGCOST; }
            // Cost amounts follow the same double? comparison as revenue; there is no sign or
            // range check, so negative amounts are stored as given.
            set { if(_OPERATINGCOST!=value){_OPERATINGCOST= value; _Modify_OPERATINGCOST = true;}}
        }

		private bool _Modify_OPERATINGCOST;
        /// <summary>
        /// 是否需要修改营业成本
        /// </summary>
        [DataMember]
        public bool Modify_OPERATINGCOST 
        {
            get { return _Modify_OPERATINGCOST; }
            set { _Modify_OPERATINGCOST= value; }
        }
		
		private double? _SELLINGEXPENSES;
        /// <summary>
        /// 销售费用
        /// </summary>
        [DataMember]
        public double? SELLINGEXPENSES 
        {
            get { return _SELLINGEXPENSES; }
            set { if(_SELLINGEXPENSES!=value){_SELLINGEXPENSES= value; _Modify_SELLINGEXPENSES = true;}}
        }

		private bool _Modify_SELLINGEXPENSES;
        /// <summary>
        /// 是否需要修改销售费用
        /// </summary>
        [DataMember]
        public bool Modify_SELLINGEXPENSES 
        {
            get { return _Modify_SELLINGEXPENSES; }
            set { _Modify_SELLINGEXPENSES= value; }
        }
		
		private double? _MANAGEMENTCOSTS;
        /// <summary>
        /// 管理费用
        /// </summary>
        [DataMember]
        public double? MANAGEMENTCOSTS 
        {
            get { return _MANAGEMENTCOSTS; }
            set { if(_MANAGEMENTCOSTS!=value){_MANAGEMENTCOSTS= value; _Modify_MANAGEMENTCOSTS = true;}}
        }

		private bool _Modify_MANAGEMENTCOSTS;
        /// <summary>
        /// 是否需要修改管理费用
        /// </summary>
        [DataMember]
        public bool Modify_MANAGEMENTCOSTS 
        {
            get { return _Modify_MANAGEMENTCOSTS; }
            set { _Modify_MANAGEMENTCOSTS= value; }
        }
		
		private double? _FINANCIALEXPENSES;
        /// <summary>
        /// 财务费用
        /// </summary>
        [DataMember]
        public double? FINANCIALEXPENSES 
        {
            get { return _FINANCIALEXPENSES; }
            set { if(_FINANCIALEXPENSES!=value){_FINANCIALEXPENSES= value; _Modify_FINANCIALEXPENSES = true;}}
        }

		private bool _Modify_FINANCIALEXPENSES;
        /// <summary>
        /// 是否需要修改财务费用
        /// </summary>
        [DataMember]
        public bool Modify_FINANCIALEXPENSES 
        {
            get { return _Modify_FINANCIALEXPENSES; }
            set { _Modify_FINANCIALEXPENSES= value; }
        }
		
		private double? _OTHERCOSTS;
        /// <summary>
        /// 税金及其他
        /// </summary>
        [DataMember]
        public double? OTHERCOSTS 
        {
            get { return _OTHERCOSTS; }
            set { if(_OTHERCOSTS!=value){_OTHERCOSTS= value; _Modify_OTHERCOSTS = true;}}
        }

		private bool _Modify_OTHERCOSTS;
        /// <summary>
        /// 是否需要修改税金及其他
        /// </summary>
        [DataMember]
        public bool Modify_OTHERCOSTS 
        {
            get { return _Modify_OTHERCOSTS; }
            set { _Modify_OTHERCOSTS= value; }
        }
		
		private double? _OUTPRICETOTAL;
        /// <summary>
        /// 支出合计
        /// </summary>
        [DataMember]
        public double? OUTPRICETOTAL 
        {
            get { return _OUTPRICETOTAL; }
            // The totals, profit and rates are stored exactly as assigned. No setter derives
            // OUTPRICETOTAL from the cost fields or NETPROFIT from revenue and costs, so the
            // caller must keep them consistent.
            set { if(_OUTPRICETOTAL!=value){_OUTPRICETOTAL= value; _Modify_OUTPRICETOTAL = true;}}
        }

		private bool _Modify_OUTPRICETOTAL;
        /// <summary>
        /// 是否需要修改支出合计
        /// </summary>
        [DataMember]
        public bool Modify_OUTPRICETOTAL 
        {
            get { return _Modify_OUTPRICETOTAL; }
            set { _Modify_OUTPRICETOTAL= value; }
        }
		
		private double? _NETPROFIT;
        /// <summary>
        /// 净利润
        /// </summary>
        [DataMember]
        public double? NETPROFIT 
        {
            get { return _NETPROFIT; }
            set { if(_NETPROFIT!=value){_NETPROFIT= value; _Modify_NETPROFIT = true;}}
        }

		private bool _Modify_NETPROFIT;
        /// <summary>
        /// 是否需要修改净利润
        /// </summary>
        [DataMember]
        public bool Modify_NETPROFIT 
        {
            get { return _Modify_NETPROFIT; }
            set { _Modify_NETPROFIT= value; }
        }
		
		private double? _GROSSINTERESTATE;
        /// <summary>
        /// 毛利率
        /// </summary>
        [DataMember]
        public double? GROSSINTERESTATE 
        {
            get { return _GROSSINTERESTATE; }
            // The rates are plain doubles with no scaling or bounds applied here; whether a value
            // is a fraction or a percentage is whatever the caller assigns.
            set { if(_GROSSINTERESTATE!=value){_GROSSINTERESTATE= value; _Modify_GROSSINTERESTATE = true;}}
        }

		private bool _Modify_GROSSINTERESTATE;
        /// <summary>
        /// 是否需要修改毛利率
        /// </summary>
        [DataMember]
        public bool Modify_GROSSINTERESTATE 
        {
            get { return _Modify_GROSSINTERESTATE; }
            set { _Modify_GROSSINTERESTATE= value; }
        }
		
		private double? _NETINTERESTRATE;
        /// <summary>
        /// 净利率
        /// </summary>
        [DataMember]
        public double? NETINTERESTRATE 
        {
            get { return _NETINTERESTRATE; }
            set { if(_NETINTERESTRATE!=value){_NETINTERESTRATE= value; _Modify_NETINTERESTRATE = true;}}
        }

		private bool _Modify_NETINTERESTRATE;
        /// <summary>
        /// 是否需要修改净利率
        /// </summary>
        [DataMember]
        public bool Modify_NETINTERESTRATE 
        {
            get { return _Modify_NETINTERESTRATE; }
            set { _Modify_NETINTERESTRATE= value; }
        }
		
		private double? _STAFF_ID;
        /// <summary>
        /// 操作人内码
        /// </summary>
        [DataMember]
        public double? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // STAFF_ID is double? in this class, so the NaN and signed-zero comparison rules of
            // the amount setters apply to it too.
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
        /// 操作人
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改操作人
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_NAME 
        {
            get { return _Modify_STAFF_NAME; }
            set { _Modify_STAFF_NAME= value; }
        }
		
		private DateTime? _OPERATE_DATE;
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime? OPERATE_DATE 
        {
            get { return _OPERATE_DATE; }
            // DateTime equality compares ticks only. A value with the same ticks but a different
            // Kind counts as unchanged and does not raise the flag.
            set { if(_OPERATE_DATE!=value){_OPERATE_DATE= value; _Modify_OPERATE_DATE = true;}}
        }

		private bool _Modify_OPERATE_DATE;
        /// <summary>
        /// 是否需要修改操作时间
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_DATE 
        {
            get { return _Modify_OPERATE_DATE; }
            set { _Modify_OPERATE_DATE= value; }
        }
		
		private string _RESTAURANTREVENUE_DESC;
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string RESTAURANTREVENUE_DESC 
        {
            get { return _RESTAURANTREVENUE_DESC; }
            // The last tracked value, following the same string comparison: an equal note leaves
            // the flag as it was.
            set { if(_RESTAURANTREVENUE_DESC!=value){_RESTAURANTREVENUE_DESC= value; _Modify_RESTAURANTREVENUE_DESC = true;}}
        }

		private bool _Modify_RESTAURANTREVENUE_DESC;
        /// <summary>
        /// 是否需要修改备注
        /// </summary>
        [DataMember]
        public bool Modify_RESTAURANTREVENUE_DESC 
        {
            get { return _Modify_RESTAURANTREVENUE_DESC; }
            // The Modify_ setters accept any value without looking at the field. Writing true
            // marks the note for update even if it was never assigned, and writing false hides a
            // real change.
            set { _Modify_RESTAURANTREVENUE_DESC= value; }
        }
		
		#endregion
	}//end RESTAURANTREVENUE
}
