/*
 * Holds one store stock entry as a serializable data contract. It covers quantities, purchase and
 * suggested prices, commodity details, and the owning department, merchant and province. Each
 * value setter stores the new value and raises the matching Modify_ flag only when the value
 * differs; a flag is lowered only by assigning it directly. SERVERPARTSTOCK_ID and
 * SERVERPARTSTOCK_ID_Encrypt expose one key as an int and as a cached string, linked by ToEncrypt
 * and ToDecryptInt32. No setter derives one field from another.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 门店库存信息
    /// </summary>
    [DataContract]
    public class SERVERPARTSTOCK: ISERVERPARTSTOCK,IModifySERVERPARTSTOCK
    {
		#region 属性
		/// <summary>
		/// Nullable short, null on a new instance. An int value needs an explicit cast when
		/// assigned, for example (short)12.
		/// </summary>
		private short? _UNITCOUNT;
        /// <summary>
        /// 单位数量
        /// </summary>
        [DataMember]
        public short? UNITCOUNT 
        {
            get { return _UNITCOUNT; }
            // Compared as short?. Null over null is no change, while 12 over null or 24 over 12
            // stores the value and raises Modify_UNITCOUNT.
            set { if(_UNITCOUNT!=value){_UNITCOUNT= value; _Modify_UNITCOUNT = true;}}
        }

		private bool _Modify_UNITCOUNT;
        /// <summary>
        /// 是否需要修改单位数量
        /// </summary>
        [DataMember]
        public bool Modify_UNITCOUNT 
        {
            get { return _Modify_UNITCOUNT; }
            // Writing this flag never touches UNITCOUNT. Assigning false after acting on a change
            // lets later edits be detected afresh.
            set { _Modify_UNITCOUNT= value; }
        }
		
		private double? _DELIVERCOUNT;
        /// <summary>
        /// 派送数量
        /// </summary>
        [DataMember]
        public double? DELIVERCOUNT 
        {
            get { return _DELIVERCOUNT; }
            // Exact double comparison: 1.5 over 1.5 is ignored, but 1.5000001 counts as a change.
            // NaN differs even from NaN, so it raises the flag on each assignment.
            set { if(_DELIVERCOUNT!=value){_DELIVERCOUNT= value; _Modify_DELIVERCOUNT = true;}}
        }

		private bool _Modify_DELIVERCOUNT;
        /// <summary>
        /// 是否需要修改派送数量
        /// </summary>
        [DataMember]
        public bool Modify_DELIVERCOUNT 
        {
            get { return _Modify_DELIVERCOUNT; }
            set { _Modify_DELIVERCOUNT= value; }
        }
		
		private double? _PURCHASE_TAXPRICE;
        /// <summary>
        /// 含税进价
        /// </summary>
        [DataMember]
        public double? PURCHASE_TAXPRICE 
        {
            get { return _PURCHASE_TAXPRICE; }
            // Stored as given. PURCHASE_PRICE and TOTAL_PRICE are not recalculated when it
            // changes, so each price flag reflects only its own setter.
            set { if(_PURCHASE_TAXPRICE!=value){_PURCHASE_TAXPRICE= value; _Modify_PURCHASE_TAXPRICE = true;}}
        }

		private bool _Modify_PURCHASE_TAXPRICE;
        /// <summary>
        /// 是否需要修改含税进价
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_TAXPRICE 
        {
            get { return _Modify_PURCHASE_TAXPRICE; }
            set { _Modify_PURCHASE_TAXPRICE= value; }
        }
		
		private double? _PURCHASE_PRICE;
        /// <summary>
        /// 进价金额
        /// </summary>
        [DataMember]
        public double? PURCHASE_PRICE 
        {
            get { return _PURCHASE_PRICE; }
            // Zero is a real value here. Assigning 0 over null raises Modify_PURCHASE_PRICE, while
            // assigning null over null does not.
            set { if(_PURCHASE_PRICE!=value){_PURCHASE_PRICE= value; _Modify_PURCHASE_PRICE = true;}}
        }

		private bool _Modify_PURCHASE_PRICE;
        /// <summary>
        /// 是否需要修改进价金额
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_PRICE 
        {
            get { return _Modify_PURCHASE_PRICE; }
            set { _Modify_PURCHASE_PRICE= value; }
        }
		
		private double? _SUPPORT_PRICE;
        /// <summary>
        /// 推荐卖价
        /// </summary>
        [DataMember]
        public double? SUPPORT_PRICE 
        {
            get { return _SUPPORT_PRICE; }
            // Independent of the purchase prices. Whether this flag is raised says nothing about
            // the other price flags.
            set { if(_SUPPORT_PRICE!=value){_SUPPORT_PRICE= value; _Modify_SUPPORT_PRICE = true;}}
        }

		private bool _Modify_SUPPORT_PRICE;
        /// <summary>
        /// 是否需要修改推荐卖价
        /// </summary>
        [DataMember]
        public bool Modify_SUPPORT_PRICE 
        {
            get { return _Modify_SUPPORT_PRICE; }
            set { _Modify_SUPPORT_PRICE= value; }
        }
		
		private double? _TOTAL_PRICE;
        /// <summary>
        /// 不含税总金额
        /// </summary>
        [DataMember]
        public double? TOTAL_PRICE 
        {
            get { return _TOTAL_PRICE; }
            // Not computed from counts and prices in this class. A caller changing TOTALCOUNT or a
            // price must assign this value separately for it to change and be flagged.
            set { if(_TOTAL_PRICE!=value){_TOTAL_PRICE= value; _Modify_TOTAL_PRICE = true;}}
        }

		private bool _Modify_TOTAL_PRICE;
        /// <summary>
        /// 是否需要修改不含税总金额
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_PRICE 
        {
            get { return _Modify_TOTAL_PRICE; }
            set { _Modify_TOTAL_PRICE= value; }
        }
		
		private string _COMMODITY_RULE;
        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
        public string COMMODITY_RULE 
        {
            get { return _COMMODITY_RULE; }
            // The string check is ordinal and case-sensitive, so "500ml" over "500ML" counts as a
            // change, and so does "" over null.
            set { if(_COMMODITY_RULE!=value){_COMMODITY_RULE= value; _Modify_COMMODITY_RULE = true;}}
        }

		private bool _Modify_COMMODITY_RULE;
        /// <summary>
        /// 是否需要修改规格
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_RULE 
        {
            get { return _Modify_COMMODITY_RULE; }
            set { _Modify_COMMODITY_RULE= value; }
        }
		
		private string _COMMODITY_WEIGHT;
        /// <summary>
        /// 产品净重
        /// </summary>
        [DataMember]
        public string COMMODITY_WEIGHT 
        {
            get { return _COMMODITY_WEIGHT; }
            // Net weight is kept as free text. "1kg" and "1000g" are different strings, so
            // switching between them raises Modify_COMMODITY_WEIGHT.
            set { if(_COMMODITY_WEIGHT!=value){_COMMODITY_WEIGHT= value; _Modify_COMMODITY_WEIGHT = true;}}
        }

		private bool _Modify_COMMODITY_WEIGHT;
        /// <summary>
        /// 是否需要修改产品净重
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_WEIGHT 
        {
            get { return _Modify_COMMODITY_WEIGHT; }
            set { _Modify_COMMODITY_WEIGHT= value; }
        }
		
		private int? _PURCHASE_ID;
        /// <summary>
        /// 采购内码
        /// </summary>
        [DataMember]
        public int? PURCHASE_ID 
        {
            get { return _PURCHASE_ID; }
            // Assigning the same PURCHASE_ID again, for example 42 over 42, leaves
            // Modify_PURCHASE_ID as it is, whether true or false.
            set { if(_PURCHASE_ID!=value){_PURCHASE_ID= value; _Modify_PURCHASE_ID = true;}}
        }

		private bool _Modify_PURCHASE_ID;
        /// <summary>
        /// 是否需要修改采购内码
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_ID 
        {
            get { return _Modify_PURCHASE_ID; }
            set { _Modify_PURCHASE_ID= value; }
        }
		
		private int? _SERVERPARTSHOP_ID;
        /// <summary>
        /// 采购门店
        /// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID 
        {
            get { return _SERVERPARTSHOP_ID; }
            // SERVERPARTSHOP_ID and SERVERPART_ID are separate fields with separate flags.
            // Changing the shop does not update or mark the area.
            set { if(_SERVERPARTSHOP_ID!=value){_SERVERPARTSHOP_ID= value; _Modify_SERVERPARTSHOP_ID = true;}}
        }

		private bool _Modify_SERVERPARTSHOP_ID;
        /// <summary>
        /// 是否需要修改采购门店
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID 
        {
            get { return _Modify_SERVERPARTSHOP_ID; }
            set { _Modify_SERVERPARTSHOP_ID= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 采购服务区
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            set { if(_SERVERPART_ID!=value){_SERVERPART_ID= value; _Modify_SERVERPART_ID = true;}}
        }

		private bool _Modify_SERVERPART_ID;
        /// <summary>
        /// 是否需要修改采购服务区
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID 
        {
            get { return _Modify_SERVERPART_ID; }
            set { _Modify_SERVERPART_ID= value; }
        }
		
		private string _STOCKCENTER_DESC;
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string STOCKCENTER_DESC 
        {
            get { return _STOCKCENTER_DESC; }
            set { if(_STOCKCENTER_DESC!=value){_STOCKCENTER_DESC= value; _Modify_STOCKCENTER_DESC = true;}}
        }

		private bool _Modify_STOCKCENTER_DESC;
        /// <summary>
        /// 是否需要修改备注
        /// </summary>
        [DataMember]
        public bool Modify_STOCKCENTER_DESC 
        {
            get { return _Modify_STOCKCENTER_DESC; }
            set { _Modify_STOCKCENTER_DESC= value; }
        }
		
		private string _RECEIVECENTER_CODE;
        /// <summary>
        /// 接受流水
        /// </summary>
        [DataMember]
        public string RECEIVECENTER_CODE 
        {
            get { return _RECEIVECENTER_CODE; }
            // Strings are compared whole, so trailing spaces make a difference: "A1 " over "A1"
            // raises Modify_RECEIVECENTER_CODE.
            set { if(_RECEIVECENTER_CODE!=value){_RECEIVECENTER_CODE= value; _Modify_RECEIVECENTER_CODE = true;}}
        }

		private bool _Modify_RECEIVECENTER_CODE;
        /// <summary>
        /// 是否需要修改接受流水
        /// </summary>
        [DataMember]
        public bool Modify_RECEIVECENTER_CODE 
        {
            get { return _Modify_RECEIVECENTER_CODE; }
            set { _Modify_RECEIVECENTER_CODE= value; }
        }
		
		private string _STOCKCENTER_CODE;
        /// <summary>
        /// 存货流水
        /// </summary>
        [DataMember]
        public string STOCKCENTER_CODE 
        {
            get { return _STOCKCENTER_CODE; }
            // STOCKCENTER_CODE and RECEIVECENTER_CODE are independent. Assigning one leaves the
            // other and its flag untouched.
            set { if(_STOCKCENTER_CODE!=value){_STOCKCENTER_CODE= value; _Modify_STOCKCENTER_CODE = true;}}
        }

		private bool _Modify_STOCKCENTER_CODE;
        /// <summary>
        /// 是否需要修改存货流水
        /// </summary>
        [DataMember]
        public bool Modify_STOCKCENTER_CODE 
        {
            get { return _Modify_STOCKCENTER_CODE; }
            set { _Modify_STOCKCENTER_CODE= value; }
        }
		
		private DateTime? _RECEIVE_DATE;
        /// <summary>
        /// 接收时间
        /// </summary>
        [DataMember]
        public DateTime? RECEIVE_DATE 
        {
            get { return _RECEIVE_DATE; }
            // DateTime equality compares ticks only. A value with the same ticks but a different
            // DateTimeKind is treated as unchanged and does not raise Modify_RECEIVE_DATE.
            set { if(_RECEIVE_DATE!=value){_RECEIVE_DATE= value; _Modify_RECEIVE_DATE = true;}}
        }

		private bool _Modify_RECEIVE_DATE;
        /// <summary>
        /// 是否需要修改接收时间
        /// </summary>
        [DataMember]
        public bool Modify_RECEIVE_DATE 
        {
            get { return _Modify_RECEIVE_DATE; }
            set { _Modify_RECEIVE_DATE= value; }
        }
		
		private string _PURCHASE_CODE;
        /// <summary>
        /// 采购编码
        /// </summary>
        [DataMember]
        public string PURCHASE_CODE 
        {
            get { return _PURCHASE_CODE; }
            set { if(_PURCHASE_CODE!=value){_PURCHASE_CODE= value; _Modify_PURCHASE_CODE = true;}}
        }

		private bool _Modify_PURCHASE_CODE;
        /// <summary>
        /// 是否需要修改采购编码
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_CODE 
        {
            get { return _Modify_PURCHASE_CODE; }
            set { _Modify_PURCHASE_CODE= value; }
        }
		
		private double? _OVERPLUSCOUNT;
        /// <summary>
        /// 剩余数量
        /// </summary>
        [DataMember]
        public double? OVERPLUSCOUNT 
        {
            get { return _OVERPLUSCOUNT; }
            // Keeps whatever was last assigned. No setter here recomputes it when TOTALCOUNT or
            // DELIVERCOUNT changes.
            set { if(_OVERPLUSCOUNT!=value){_OVERPLUSCOUNT= value; _Modify_OVERPLUSCOUNT = true;}}
        }

		private bool _Modify_OVERPLUSCOUNT;
        /// <summary>
        /// 是否需要修改剩余数量
        /// </summary>
        [DataMember]
        public bool Modify_OVERPLUSCOUNT 
        {
            get { return _Modify_OVERPLUSCOUNT; }
            set { _Modify_OVERPLUSCOUNT= value; }
        }
		
		private double? _TOTALCOUNT;
        /// <summary>
        /// 总数量
        /// </summary>
        [DataMember]
        public double? TOTALCOUNT 
        {
            get { return _TOTALCOUNT; }
            // 10 and 10.0 are the same double, so assigning one over the other is ignored. 9.5
            // over 10 raises Modify_TOTALCOUNT.
            set { if(_TOTALCOUNT!=value){_TOTALCOUNT= value; _Modify_TOTALCOUNT = true;}}
        }

		private bool _Modify_TOTALCOUNT;
        /// <summary>
        /// 是否需要修改总数量
        /// </summary>
        [DataMember]
        public bool Modify_TOTALCOUNT 
        {
            get { return _Modify_TOTALCOUNT; }
            set { _Modify_TOTALCOUNT= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// 商品ID
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            // Changing COMMODITY_ID does not touch COMMODITY_NAME, COMMODITY_CODE or
            // COMMODITY_BARCODE. Each of those is flagged only when it is assigned itself.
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
		
		private int? _COMMODITY_TYPE;
        /// <summary>
        /// 商品类型
        /// </summary>
        [DataMember]
        public int? COMMODITY_TYPE 
        {
            get { return _COMMODITY_TYPE; }
            // A plain int? with no check on allowed values, so any integer or null is stored.
            set { if(_COMMODITY_TYPE!=value){_COMMODITY_TYPE= value; _Modify_COMMODITY_TYPE = true;}}
        }

		private bool _Modify_COMMODITY_TYPE;
        /// <summary>
        /// 是否需要修改商品类型
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_TYPE 
        {
            get { return _Modify_COMMODITY_TYPE; }
            set { _Modify_COMMODITY_TYPE= value; }
        }
		
		private int? _OPERATE_STATE;
        /// <summary>
        /// 操作类型：1000为正常 1010商品正在调拨状态 1020为商品正在退货状态 1090为其他冻结状态 8000无效库存
        /// </summary>
        [DataMember]
        public int? OPERATE_STATE 
        {
            get { return _OPERATE_STATE; }
            // The setter accepts any int, not only the listed codes. Assigning 1010 over 1000
            // raises Modify_OPERATE_STATE, and assigning 1000 over 1000 does not.
            set { if(_OPERATE_STATE!=value){_OPERATE_STATE= value; _Modify_OPERATE_STATE = true;}}
        }

		private bool _Modify_OPERATE_STATE;
        /// <summary>
        /// 是否需要修改操作类型：1000为正常 1010商品正在调拨状态 1020为商品正在退货状态 1090为其他冻结状态 8000无效库存
        /// </summary>
        [DataMember]
        public bool Modify_OPERATE_STATE 
        {
            get { return _Modify_OPERATE_STATE; }
            set { _Modify_OPERATE_STATE= value; }
        }
		
		/// <summary>
		/// Cache of the string form of SERVERPARTSTOCK_ID. It stays empty until first read or
		/// assignment and is reset to null whenever the ID is assigned.
		/// </summary>
		private string _SERVERPARTSTOCK_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string SERVERPARTSTOCK_ID_Encrypt 
        {
            get {
                // When the cache is null or empty, the getter builds it from the current ID with
                // ToEncrypt and stores it. Repeated reads then reuse that one string until the ID
                // setter clears it.
                if (string.IsNullOrEmpty(_SERVERPARTSTOCK_ID_Encrypt))
                    _SERVERPARTSTOCK_ID_Encrypt = _SERVERPARTSTOCK_ID.ToEncrypt(); 
                return _SERVERPARTSTOCK_ID_Encrypt; 
            }
            set 
            {
                // The cache takes the assigned string unchanged before the ID is derived from it.
                // A non-empty assigned string is therefore returned exactly on read-back rather
                // than being recomputed.
                _SERVERPARTSTOCK_ID_Encrypt = value;
                // Writes the backing field, not the SERVERPARTSTOCK_ID property, so
                // Modify_SERVERPARTSTOCK_ID is left untouched and the cache just stored survives.
                // A null or empty string clears the ID to null.
                if (!string.IsNullOrEmpty(value))
                    _SERVERPARTSTOCK_ID = value.ToDecryptInt32();
                else
                    _SERVERPARTSTOCK_ID = null;
            }
        }

		private int? _SERVERPARTSTOCK_ID;
        /// <summary>
        /// 进货明细内码
        /// </summary>
        [DataMember]
        public int? SERVERPARTSTOCK_ID 
        {
            get { return _SERVERPARTSTOCK_ID; }
            // Clears the cache on every call, changed or not. Assigning 7 over 7 leaves
            // Modify_SERVERPARTSTOCK_ID alone but makes the next SERVERPARTSTOCK_ID_Encrypt read
            // call ToEncrypt again.
            set { if(_SERVERPARTSTOCK_ID!=value){_SERVERPARTSTOCK_ID= value; _Modify_SERVERPARTSTOCK_ID = true;}_SERVERPARTSTOCK_ID_Encrypt=null;}
        }

		/// <summary>
		/// Raised only through the SERVERPARTSTOCK_ID setter or by direct assignment. Setting the
		/// ID through SERVERPARTSTOCK_ID_Encrypt does not raise it.
		/// </summary>
		private bool _Modify_SERVERPARTSTOCK_ID;
        /// <summary>
        /// 是否需要修改进货明细内码
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSTOCK_ID 
        {
            get { return _Modify_SERVERPARTSTOCK_ID; }
            set { _Modify_SERVERPARTSTOCK_ID= value; }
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
		
		private string _COMMODITY_CODE;
        /// <summary>
        /// 商品条码
        /// </summary>
        [DataMember]
        public string COMMODITY_CODE 
        {
            get { return _COMMODITY_CODE; }
            // COMMODITY_CODE and COMMODITY_BARCODE are separate strings with separate flags.
            // Nothing copies one into the other.
            set { if(_COMMODITY_CODE!=value){_COMMODITY_CODE= value; _Modify_COMMODITY_CODE = true;}}
        }

		private bool _Modify_COMMODITY_CODE;
        /// <summary>
        /// 是否需要修改商品条码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_CODE 
        {
            get { return _Modify_COMMODITY_CODE; }
            set { _Modify_COMMODITY_CODE= value; }
        }
		
		private string _COMMODITY_BARCODE;
        /// <summary>
        /// 商品编码
        /// </summary>
        [DataMember]
        public string COMMODITY_BARCODE 
        {
            get { return _COMMODITY_BARCODE; }
            set { if(_COMMODITY_BARCODE!=value){_COMMODITY_BARCODE= value; _Modify_COMMODITY_BARCODE = true;}}
        }

		private bool _Modify_COMMODITY_BARCODE;
        /// <summary>
        /// 是否需要修改商品编码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_BARCODE 
        {
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE= value; }
        }
		
		private short? _UNIT;
        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        public short? UNIT 
        {
            get { return _UNIT; }
            // Same short? rule as UNITCOUNT. It is compared numerically, null equals only null,
            // and an int value needs a cast to short when assigned.
            set { if(_UNIT!=value){_UNIT= value; _Modify_UNIT = true;}}
        }

		private bool _Modify_UNIT;
        /// <summary>
        /// 是否需要修改单位
        /// </summary>
        [DataMember]
        public bool Modify_UNIT 
        {
            get { return _Modify_UNIT; }
            set { _Modify_UNIT= value; }
        }
		
		private int? _DEPARTMENT_ID;
        /// <summary>
        /// 部门内码
        /// </summary>
        [DataMember]
        public int? DEPARTMENT_ID 
        {
            get { return _DEPARTMENT_ID; }
            // DEPARTMENT_ID and DEPARTMENT_NAME are independent. Assigning a new ID leaves the
            // name and its flag as they were.
            set { if(_DEPARTMENT_ID!=value){_DEPARTMENT_ID= value; _Modify_DEPARTMENT_ID = true;}}
        }

		private bool _Modify_DEPARTMENT_ID;
        /// <summary>
        /// 是否需要修改部门内码
        /// </summary>
        [DataMember]
        public bool Modify_DEPARTMENT_ID 
        {
            get { return _Modify_DEPARTMENT_ID; }
            set { _Modify_DEPARTMENT_ID= value; }
        }
		
		private string _DEPARTMENT_NAME;
        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        public string DEPARTMENT_NAME 
        {
            get { return _DEPARTMENT_NAME; }
            set { if(_DEPARTMENT_NAME!=value){_DEPARTMENT_NAME= value; _Modify_DEPARTMENT_NAME = true;}}
        }

		private bool _Modify_DEPARTMENT_NAME;
        /// <summary>
        /// 是否需要修改部门名称
        /// </summary>
        [DataMember]
        public bool Modify_DEPARTMENT_NAME 
        {
            get { return _Modify_DEPARTMENT_NAME; }
            set { _Modify_DEPARTMENT_NAME= value; }
        }
		
		private int? _PROVINCE_CODE;
        /// <summary>
        /// 省份编码
        /// </summary>
        [DataMember]
        public int? PROVINCE_CODE 
        {
            get { return _PROVINCE_CODE; }
            // 0 and null are distinct. Assigning 0 over null raises Modify_PROVINCE_CODE, and
            // assigning null over 0 raises it again.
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
		
		private int? _MERCHANTS_ID;
        /// <summary>
        /// 商户内码
        /// </summary>
        [DataMember]
        public int? MERCHANTS_ID 
        {
            get { return _MERCHANTS_ID; }
            // MERCHANTS_ID and MERCHANTS_NAME each change and are flagged on their own. Keeping
            // them in agreement is left to the caller.
            set { if(_MERCHANTS_ID!=value){_MERCHANTS_ID= value; _Modify_MERCHANTS_ID = true;}}
        }

		private bool _Modify_MERCHANTS_ID;
        /// <summary>
        /// 是否需要修改商户内码
        /// </summary>
        [DataMember]
        public bool Modify_MERCHANTS_ID 
        {
            get { return _Modify_MERCHANTS_ID; }
            set { _Modify_MERCHANTS_ID= value; }
        }
		
		private string _MERCHANTS_NAME;
        /// <summary>
        /// 商户名称
        /// </summary>
        [DataMember]
        public string MERCHANTS_NAME 
        {
            get { return _MERCHANTS_NAME; }
            set { if(_MERCHANTS_NAME!=value){_MERCHANTS_NAME= value; _Modify_MERCHANTS_NAME = true;}}
        }

		private bool _Modify_MERCHANTS_NAME;
        /// <summary>
        /// 是否需要修改商户名称
        /// </summary>
        [DataMember]
        public bool Modify_MERCHANTS_NAME 
        {
            get { return _Modify_MERCHANTS_NAME; }
            // Like every other Modify_ property, this flag is a DataMember. A serialized copy
            // therefore carries which fields were marked changed along with their values.
            set { _Modify_MERCHANTS_NAME= value; }
        }
		
		#endregion
	}//end SERVERPARTSTOCK
}
