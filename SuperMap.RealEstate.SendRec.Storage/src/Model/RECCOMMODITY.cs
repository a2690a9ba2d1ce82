/*
 * Holds one received-commodity line as a data-contract object whose properties record their own
 * changes. Each value property stores to a private nullable field and raises its paired Modify_
 * flag only when the assigned value differs from the stored one. Flags are never lowered except
 * through their own setters. Quantities and money amounts are separate double? columns that the
 * class stores as given, with no computation linking them. RECCOMMODITY_ID has an encoded twin,
 * RECCOMMODITY_ID_Encrypt, which is derived from the ID on read and, when written, decodes back
 * into the ID without raising its flag.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 接受商品
    /// </summary>
    [DataContract]
    public class RECCOMMODITY: IRECCOMMODITY,IModifyRECCOMMODITY
    {
		#region 属性
		/// <summary>
		/// Floating-point comparison is exact. Assigning 0.1 + 0.2 over a stored 0.3 counts as a
		/// change and raises Modify_BACK_COUNT. Assigning NaN over a stored NaN also counts,
		/// because NaN never equals itself.
		/// </summary>
		private double? _BACK_COUNT;
        /// <summary>
        /// 退货数量
        /// </summary>
        [DataMember]
        public double? BACK_COUNT 
        {
            get { return _BACK_COUNT; }
            set { if(_BACK_COUNT!=value){_BACK_COUNT= value; _Modify_BACK_COUNT = true;}}
        }

		/// <summary>
		/// Starts false and stays true after any real change, even if a later assignment restores
		/// the first value.
		/// </summary>
		private bool _Modify_BACK_COUNT;
        /// <summary>
        /// 是否需要修改退货数量
        /// </summary>
        [DataMember]
        public bool Modify_BACK_COUNT 
        {
            get { return _Modify_BACK_COUNT; }
            set { _Modify_BACK_COUNT= value; }
        }
		
		/// <summary>
		/// Cached encoding of _RECCOMMODITY_ID. Null or empty means the encoding must be recomputed
		/// on the next read.
		/// </summary>
		private string _RECCOMMODITY_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RECCOMMODITY_ID_Encrypt 
        {
            get {
                // A missing cache is rebuilt from the current ID and kept. The rebuilt string is
                // what later reads and serialization return.
                if (string.IsNullOrEmpty(_RECCOMMODITY_ID_Encrypt))
                    _RECCOMMODITY_ID_Encrypt = _RECCOMMODITY_ID.ToEncrypt(); 
                return _RECCOMMODITY_ID_Encrypt; 
            }
            set 
            {
                // The given string becomes the cache verbatim, and its decoded value replaces
                // _RECCOMMODITY_ID directly, so Modify_RECCOMMODITY_ID does not change. An empty
                // string is treated like null and clears the ID.
                _RECCOMMODITY_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _RECCOMMODITY_ID = value.ToDecryptInt32();
                else
                    _RECCOMMODITY_ID = null;
            }
        }

		private int? _RECCOMMODITY_ID;
        /// <summary>
        /// 进货明细内码
        /// </summary>
        [DataMember]
        public int? RECCOMMODITY_ID 
        {
            get { return _RECCOMMODITY_ID; }
            // Assigning the ID, even to the same value, drops the cached encoding, so the next
            // read of RECCOMMODITY_ID_Encrypt reflects this ID. The flag is raised only on a real
            // change, for example 12 to 13.
            set { if(_RECCOMMODITY_ID!=value){_RECCOMMODITY_ID= value; _Modify_RECCOMMODITY_ID = true;}_RECCOMMODITY_ID_Encrypt=null;}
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
        /// 库存内码
        /// </summary>
        [DataMember]
        public int? SERVERPARTSTOCK_ID 
        {
            get { return _SERVERPARTSTOCK_ID; }
            // Nullable int comparison: assigning 0 over null counts as a change, since null and 0
            // are different values here.
            set { if(_SERVERPARTSTOCK_ID!=value){_SERVERPARTSTOCK_ID= value; _Modify_SERVERPARTSTOCK_ID = true;}}
        }

		private bool _Modify_SERVERPARTSTOCK_ID;
        /// <summary>
        /// 是否需要修改库存内码
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSTOCK_ID 
        {
            get { return _Modify_SERVERPARTSTOCK_ID; }
            set { _Modify_SERVERPARTSTOCK_ID= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// 商品内码
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            // Plain nullable ID with no link to RECCOMMODITY_ID or SERVERPARTSTOCK_ID. Setting it
            // never touches their values or flags.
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
		
		private string _COMMODITY_NAME;
        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string COMMODITY_NAME 
        {
            get { return _COMMODITY_NAME; }
            // Ordinal string comparison. An equal string from a different source leaves
            // Modify_COMMODITY_NAME false, while "" assigned over null raises it.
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
		
		private int? _SERVERPARTSHOP_ID;
        /// <summary>
        /// 门店内码
        /// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID 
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
		
		/// <summary>
		/// UNIT is a short code, while COMMODITY_UNIT further down is free text. The two are
		/// separate columns with separate flags, and neither setter updates the other.
		/// </summary>
		private short? _UNIT;
        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        public short? UNIT 
        {
            get { return _UNIT; }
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
		
		/// <summary>
		/// The range is that of short, −32768 to 32767, so an int value must be cast by the caller.
		/// An unchecked cast of 40000 wraps to −25536 before it reaches this setter.
		/// </summary>
		private short? _UNITCOUNT;
        /// <summary>
        /// 单位数量
        /// </summary>
        [DataMember]
        public short? UNITCOUNT 
        {
            get { return _UNITCOUNT; }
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
            set { _Modify_UNITCOUNT= value; }
        }
		
		/// <summary>
		/// Stored exactly as assigned. The class does not derive it from UNIT, UNITCOUNT or any
		/// other column.
		/// </summary>
		private double? _PURCHASE_COUNT;
        /// <summary>
        /// 采购数量
        /// </summary>
        [DataMember]
        public double? PURCHASE_COUNT 
        {
            get { return _PURCHASE_COUNT; }
            set { if(_PURCHASE_COUNT!=value){_PURCHASE_COUNT= value; _Modify_PURCHASE_COUNT = true;}}
        }

		private bool _Modify_PURCHASE_COUNT;
        /// <summary>
        /// 是否需要修改采购数量
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASE_COUNT 
        {
            get { return _Modify_PURCHASE_COUNT; }
            set { _Modify_PURCHASE_COUNT= value; }
        }
		
		private double? _PURCHASE_TAXPRICE;
        /// <summary>
        /// 含税进价
        /// </summary>
        [DataMember]
        public double? PURCHASE_TAXPRICE 
        {
            get { return _PURCHASE_TAXPRICE; }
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
		
		/// <summary>
		/// Not computed from PURCHASE_COUNT and PURCHASE_TAXPRICE. Changing the count from 2 to 3
		/// leaves this amount and Modify_PURCHASE_PRICE as they were, so callers that keep them
		/// consistent must assign both.
		/// </summary>
		private double? _PURCHASE_PRICE;
        /// <summary>
        /// 进价金额
        /// </summary>
        [DataMember]
        public double? PURCHASE_PRICE 
        {
            get { return _PURCHASE_PRICE; }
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
		
		/// <summary>
		/// Independent of PURCHASE_COUNT and BACK_COUNT. The class does no subtraction or sum
		/// between them.
		/// </summary>
		private double? _TOTAL_COUNT;
        /// <summary>
        /// 支付数量
        /// </summary>
        [DataMember]
        public double? TOTAL_COUNT 
        {
            get { return _TOTAL_COUNT; }
            set { if(_TOTAL_COUNT!=value){_TOTAL_COUNT= value; _Modify_TOTAL_COUNT = true;}}
        }

		private bool _Modify_TOTAL_COUNT;
        /// <summary>
        /// 是否需要修改支付数量
        /// </summary>
        [DataMember]
        public bool Modify_TOTAL_COUNT 
        {
            get { return _Modify_TOTAL_COUNT; }
            set { _Modify_TOTAL_COUNT= value; }
        }
		
		private double? _SUPPORT_PRICE;
        /// <summary>
        /// 总价
        /// </summary>
        [DataMember]
        public double? SUPPORT_PRICE 
        {
            get { return _SUPPORT_PRICE; }
            // Stored apart from TOTAL_PRICE and PURCHASE_PRICE. Setting one never changes
            // another's value or flag.
            set { if(_SUPPORT_PRICE!=value){_SUPPORT_PRICE= value; _Modify_SUPPORT_PRICE = true;}}
        }

		private bool _Modify_SUPPORT_PRICE;
        /// <summary>
        /// 是否需要修改总价
        /// </summary>
        [DataMember]
        public bool Modify_SUPPORT_PRICE 
        {
            get { return _Modify_SUPPORT_PRICE; }
            set { _Modify_SUPPORT_PRICE= value; }
        }
		
		/// <summary>
		/// A plain double? with exact comparison, like the other amounts. A recalculated total that
		/// differs only in its last binary digit still raises Modify_TOTAL_PRICE.
		/// </summary>
		private double? _TOTAL_PRICE;
        /// <summary>
        /// 支付金额
        /// </summary>
        [DataMember]
        public double? TOTAL_PRICE 
        {
            get { return _TOTAL_PRICE; }
            set { if(_TOTAL_PRICE!=value){_TOTAL_PRICE= value; _Modify_TOTAL_PRICE = true;}}
        }

		private bool _Modify_TOTAL_PRICE;
        /// <summary>
        /// 是否需要修改支付金额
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
		
		/// <summary>
		/// Weight is kept as text, so "500" and "500.0" are different values to the change check
		/// even though they read as the same number.
		/// </summary>
		private string _COMMODITY_WEIGHT;
        /// <summary>
        /// 产品净重
        /// </summary>
        [DataMember]
        public string COMMODITY_WEIGHT 
        {
            get { return _COMMODITY_WEIGHT; }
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
		
		private int? _APPLYPROINST_ID;
        /// <summary>
        /// 业务内码
        /// </summary>
        [DataMember]
        public int? APPLYPROINST_ID 
        {
            get { return _APPLYPROINST_ID; }
            set { if(_APPLYPROINST_ID!=value){_APPLYPROINST_ID= value; _Modify_APPLYPROINST_ID = true;}}
        }

		private bool _Modify_APPLYPROINST_ID;
        /// <summary>
        /// 是否需要修改业务内码
        /// </summary>
        [DataMember]
        public bool Modify_APPLYPROINST_ID 
        {
            get { return _Modify_APPLYPROINST_ID; }
            set { _Modify_APPLYPROINST_ID= value; }
        }
		
		private string _PURCHASEDETAIL_DESC;
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string PURCHASEDETAIL_DESC 
        {
            get { return _PURCHASEDETAIL_DESC; }
            // The change check is ordinal, so trailing spaces or different letter case count as a
            // modification.
            set { if(_PURCHASEDETAIL_DESC!=value){_PURCHASEDETAIL_DESC= value; _Modify_PURCHASEDETAIL_DESC = true;}}
        }

		private bool _Modify_PURCHASEDETAIL_DESC;
        /// <summary>
        /// 是否需要修改备注
        /// </summary>
        [DataMember]
        public bool Modify_PURCHASEDETAIL_DESC 
        {
            get { return _Modify_PURCHASEDETAIL_DESC; }
            set { _Modify_PURCHASEDETAIL_DESC= value; }
        }
		
		private int? _COMMODITY_TYPE;
        /// <summary>
        /// 商品类型
        /// </summary>
        [DataMember]
        public int? COMMODITY_TYPE 
        {
            get { return _COMMODITY_TYPE; }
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
		
		private short? _STATE;
        /// <summary>
        /// 明细状态
        /// </summary>
        [DataMember]
        public short? STATE 
        {
            get { return _STATE; }
            // Compared as a nullable short. Assigning the same state again leaves Modify_STATE as
            // it was.
            set { if(_STATE!=value){_STATE= value; _Modify_STATE = true;}}
        }

		private bool _Modify_STATE;
        /// <summary>
        /// 是否需要修改明细状态
        /// </summary>
        [DataMember]
        public bool Modify_STATE 
        {
            get { return _Modify_STATE; }
            set { _Modify_STATE= value; }
        }
		
		private string _COMMODITY_UNIT;
        /// <summary>
        /// 商品单位
        /// </summary>
        [DataMember]
        public string COMMODITY_UNIT 
        {
            get { return _COMMODITY_UNIT; }
            set { if(_COMMODITY_UNIT!=value){_COMMODITY_UNIT= value; _Modify_COMMODITY_UNIT = true;}}
        }

		private bool _Modify_COMMODITY_UNIT;
        /// <summary>
        /// 是否需要修改商品单位
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_UNIT 
        {
            get { return _Modify_COMMODITY_UNIT; }
            set { _Modify_COMMODITY_UNIT= value; }
        }
		
		private int? _MATERIALFLOW;
        /// <summary>
        /// 费用流向
        /// </summary>
        [DataMember]
        public int? MATERIALFLOW 
        {
            get { return _MATERIALFLOW; }
            // Int code whose values are not interpreted anywhere in this class. Any different int,
            // or null after a value, raises its flag.
            set { if(_MATERIALFLOW!=value){_MATERIALFLOW= value; _Modify_MATERIALFLOW = true;}}
        }

		private bool _Modify_MATERIALFLOW;
        /// <summary>
        /// 是否需要修改费用流向
        /// </summary>
        [DataMember]
        public bool Modify_MATERIALFLOW 
        {
            get { return _Modify_MATERIALFLOW; }
            set { _Modify_MATERIALFLOW= value; }
        }
		
		/// <summary>
		/// The rate is only stored. No property here applies it to a price.
		/// </summary>
		private double? _DUTY_PARAGRAPH;
        /// <summary>
        /// 关税税率
        /// </summary>
        [DataMember]
        public double? DUTY_PARAGRAPH 
        {
            get { return _DUTY_PARAGRAPH; }
            set { if(_DUTY_PARAGRAPH!=value){_DUTY_PARAGRAPH= value; _Modify_DUTY_PARAGRAPH = true;}}
        }

		private bool _Modify_DUTY_PARAGRAPH;
        /// <summary>
        /// 是否需要修改关税税率
        /// </summary>
        [DataMember]
        public bool Modify_DUTY_PARAGRAPH 
        {
            get { return _Modify_DUTY_PARAGRAPH; }
            set { _Modify_DUTY_PARAGRAPH= value; }
        }
		
		/// <summary>
		/// Kept apart from PURCHASE_TAXPRICE and PURCHASE_PRICE. Assigning one does not update or
		/// flag the others.
		/// </summary>
		private double? _COMMODITY_PURCHASEPRICE;
        /// <summary>
        /// 列表显示的采购单价(元)
        /// </summary>
        [DataMember]
        public double? COMMODITY_PURCHASEPRICE 
        {
            get { return _COMMODITY_PURCHASEPRICE; }
            set { if(_COMMODITY_PURCHASEPRICE!=value){_COMMODITY_PURCHASEPRICE= value; _Modify_COMMODITY_PURCHASEPRICE = true;}}
        }

		private bool _Modify_COMMODITY_PURCHASEPRICE;
        /// <summary>
        /// 是否需要修改列表显示的采购单价(元)
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_PURCHASEPRICE 
        {
            get { return _Modify_COMMODITY_PURCHASEPRICE; }
            set { _Modify_COMMODITY_PURCHASEPRICE= value; }
        }
		
		/// <summary>
		/// Final tracked column. A new one needs its own backing field, change-checking setter and
		/// [DataMember] flag, since nothing shared performs the tracking.
		/// </summary>
		private int? _SUPPLIER_ID;
        /// <summary>
        /// 供应商标识
        /// </summary>
        [DataMember]
        public int? SUPPLIER_ID 
        {
            get { return _SUPPLIER_ID; }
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
		
		#endregion
	}//end RECCOMMODITY
}
