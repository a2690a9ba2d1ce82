/*
 * Holds one raw-material base record as a serializable object in which each value property has a
 * paired Modify_ flag recording whether a setter actually changed it. Every value setter compares
 * the incoming value with the stored one, and only when they differ does it store the value and
 * raise the flag. Nothing in the class lowers a flag except that flag's own setter, so a flag
 * stays raised until some caller sets it to false. The flags are DataMembers too, so they travel
 * with the serialized values. The primary key also has a text form that is derived lazily through
 * RealEstate_Extend and cached, and setting either form rewrites the other.
 */
using System;
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 原材料基库
    /// </summary>
    [DataContract]
    public class RAWMATERIALBASE : IRAWMATERIALBASE, IModifyRAWMATERIALBASE 
    {
        #region 字段
        /// <summary>
        /// Cache for the key's RealEstate_Extend.ToEncrypt form, where null or empty means not yet
        /// computed. It has no initializer and no Modify_ flag, and every assignment to
        /// RAWMATERIALBASE_ID clears it.
        /// </summary>
        private string _RAWMATERIALBASE_ID_Encrypt;
		/// <summary>
        /// 主键ID
        /// </summary>
		private int? _RAWMATERIALBASE_ID = null;
		/// <summary>
        /// 修改主键ID
        /// </summary>
        private bool _Modify_RAWMATERIALBASE_ID = false;
		/// <summary>
        /// 材料分类ID
        /// </summary>
		private int? _RAWMATERIAL_TYPEID = null;
		/// <summary>
        /// 修改材料分类ID
        /// </summary>
        private bool _Modify_RAWMATERIAL_TYPEID = false;
		/// <summary>
        /// 材料名称
        /// </summary>
		private string _RAWMATERIAL_NAME = null;
		/// <summary>
        /// 修改材料名称
        /// </summary>
        private bool _Modify_RAWMATERIAL_NAME = false;
		/// <summary>
        /// 材料编号
        /// </summary>
		private string _RAWMATERIAL_CODE = null;
		/// <summary>
        /// 修改材料编号
        /// </summary>
        private bool _Modify_RAWMATERIAL_CODE = false;
		/// <summary>
        /// 材料条码
        /// </summary>
		private string _RAWMATERIAL_BARCODE = null;
		/// <summary>
        /// 修改材料条码
        /// </summary>
        private bool _Modify_RAWMATERIAL_BARCODE = false;
		/// <summary>
        /// 材料规格
        /// </summary>
		private string _RAWMATERIAL_RULE = null;
		/// <summary>
        /// 修改材料规格
        /// </summary>
        private bool _Modify_RAWMATERIAL_RULE = false;
		/// <summary>
        /// 材料单位
        /// </summary>
		private string _RAWMATERIAL_UNIT = null;
		/// <summary>
        /// 修改材料单位
        /// </summary>
        private bool _Modify_RAWMATERIAL_UNIT = false;
		/// <summary>
        /// 采购价
        /// </summary>
		private double? _RAWMATERIAL_PURCHASEPRICE = null;
		/// <summary>
        /// 修改采购价
        /// </summary>
        private bool _Modify_RAWMATERIAL_PURCHASEPRICE = false;
		/// <summary>
        /// 浮动比例（上浮）
        /// </summary>
		private double? _FLOATING_RATIO = null;
		/// <summary>
        /// 修改浮动比例（上浮）
        /// </summary>
        private bool _Modify_FLOATING_RATIO = false;
		/// <summary>
        /// 销售价上限
        /// </summary>
		private double? _RAWMATERIAL_MAXPRICE = null;
		/// <summary>
        /// 修改销售价上限
        /// </summary>
        private bool _Modify_RAWMATERIAL_MAXPRICE = false;
		/// <summary>
        /// 浮动比例（下浮）
        /// </summary>
		private double? _DOWNWARDFLOATING_RATIO = null;
		/// <summary>
        /// 修改浮动比例（下浮）
        /// </summary>
        private bool _Modify_DOWNWARDFLOATING_RATIO = false;
		/// <summary>
        /// 销售价格下限
        /// </summary>
		private double? _RAWMATERIAL_MINPRICE = null;
		/// <summary>
        /// 修改销售价格下限
        /// </summary>
        private bool _Modify_RAWMATERIAL_MINPRICE = false;
		/// <summary>
        /// 所在省ID
        /// </summary>
		private int? _PROVINCE_ID = null;
		/// <summary>
        /// 修改所在省ID
        /// </summary>
        private bool _Modify_PROVINCE_ID = false;
		/// <summary>
        /// 所在省编码
        /// </summary>
		private int? _PROVINCE_CODE = null;
		/// <summary>
        /// 修改所在省编码
        /// </summary>
        private bool _Modify_PROVINCE_CODE = false;
		/// <summary>
        /// 状态
        /// </summary>
		private int? _RAWMATERIAL_STATE = null;
		/// <summary>
        /// 修改状态
        /// </summary>
        private bool _Modify_RAWMATERIAL_STATE = false;
		/// <summary>
        /// 操作时间
        /// </summary>
		private DateTime? _OPERATE_DATE = null;
		/// <summary>
        /// 修改操作时间
        /// </summary>
        private bool _Modify_OPERATE_DATE = false;
		/// <summary>
        /// 备注
        /// </summary>
		private string _RAWMATERIAL_DESC = null;
		/// <summary>
        /// 修改备注
        /// </summary>
        private bool _Modify_RAWMATERIAL_DESC = false;
		#endregion
		
		#region 属性
		/// <summary>
		/// 主键ID(密文)
		/// </summary>
		[DataMember]
		public string RAWMATERIALBASE_ID_Encrypt
		{
			get 
            {
                // Recomputes only when the cache is null or empty, so a stale token would be
                // returned if the key changed without clearing the cache; the RAWMATERIALBASE_ID
                // setter does that clearing.
                if (String.IsNullOrEmpty(_RAWMATERIALBASE_ID_Encrypt))
                {
                    // The result is kept, so ToEncrypt runs once per key value until the cache is
                    // cleared again; if it yields null or empty, the next read calls it again.
                    _RAWMATERIALBASE_ID_Encrypt = RealEstate_Extend.ToEncrypt(_RAWMATERIALBASE_ID);
                }
                return _RAWMATERIALBASE_ID_Encrypt; 
            }
			set 
            {
                // The given token is stored as is and becomes what the getter returns, without
                // being re-derived from the decoded key.
                _RAWMATERIALBASE_ID_Encrypt = value;
                // Null and empty both mean no key, so the key is set to null without decoding;
                // assigning an empty string clears the ID.
                if (!String.IsNullOrEmpty(value))
                {
                    // Writes the backing field directly, so unlike the RAWMATERIALBASE_ID setter
                    // this neither raises _Modify_RAWMATERIALBASE_ID nor clears the token it just
                    // stored.
                    _RAWMATERIALBASE_ID = RealEstate_Extend.ToDecryptInt32(value);
                }
                else
                    _RAWMATERIALBASE_ID = null;
            }
		}
        /// <summary>
        /// 主键ID
        /// </summary>
		[DataMember]
		public int? RAWMATERIALBASE_ID
		{
			get { return _RAWMATERIALBASE_ID; }
			set 
            {
                // Lifted nullable comparison: null against 5 counts as a change, and null against
                // null does not. Example: starting from null, setting 5 stores it and raises the
                // flag, and setting 5 again changes nothing except the token cache below.
                if (_RAWMATERIALBASE_ID != value)
                {
                    _RAWMATERIALBASE_ID = value;
                    // The flag is only ever raised here. Setting the key back to its earlier value
                    // leaves it true, so it means a different value was assigned at some point,
                    // not that the value differs from what was loaded.
                    _Modify_RAWMATERIALBASE_ID = true;
                }

                // Sits outside the if, so even an unchanged assignment discards the cached token
                // and the next read of RAWMATERIALBASE_ID_Encrypt re-derives it from the current
                // key. Without this line the token would go on describing the old key.
                _RAWMATERIALBASE_ID_Encrypt = null;
            }
		}
		/// <summary>
        /// 修改主键ID
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIALBASE_ID
		{
			get { return _Modify_RAWMATERIALBASE_ID; }
			// This is the only way to lower a flag. Setting it to true marks the field as changed
			// without touching its value.
			set { _Modify_RAWMATERIALBASE_ID = value; }
		}
        /// <summary>
        /// 材料分类ID
        /// </summary>
		[DataMember]
		public int? RAWMATERIAL_TYPEID
		{
			get { return _RAWMATERIAL_TYPEID; }
			set 
            {
                // Same change test as every value setter here: the flag rises only on a different
                // value, so assigning the current value does nothing.
                if (_RAWMATERIAL_TYPEID != value)
                {
                    _RAWMATERIAL_TYPEID = value;
                    _Modify_RAWMATERIAL_TYPEID = true;
                }
            }
		}
		/// <summary>
        /// 修改材料分类ID
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_TYPEID
		{
			get { return _Modify_RAWMATERIAL_TYPEID; }
			set { _Modify_RAWMATERIAL_TYPEID = value; }
		}
        /// <summary>
        /// 材料名称
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_NAME
		{
			get { return _RAWMATERIAL_NAME; }
			set 
            {
                // String != compares contents, not references, and treats null and "" as
                // different, so replacing a null name with "" raises the flag.
                if (_RAWMATERIAL_NAME != value)
                {
                    _RAWMATERIAL_NAME = value;
                    _Modify_RAWMATERIAL_NAME = true;
                }
            }
		}
		/// <summary>
        /// 修改材料名称
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_NAME
		{
			get { return _Modify_RAWMATERIAL_NAME; }
			set { _Modify_RAWMATERIAL_NAME = value; }
		}
        /// <summary>
        /// 材料编号
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_CODE
		{
			get { return _RAWMATERIAL_CODE; }
			set 
            {
                if (_RAWMATERIAL_CODE != value)
                {
                    _RAWMATERIAL_CODE = value;
                    _Modify_RAWMATERIAL_CODE = true;
                }
            }
		}
		/// <summary>
        /// 修改材料编号
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_CODE
		{
			get { return _Modify_RAWMATERIAL_CODE; }
			set { _Modify_RAWMATERIAL_CODE = value; }
		}
        /// <summary>
        /// 材料条码
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_BARCODE
		{
			get { return _RAWMATERIAL_BARCODE; }
			set 
            {
                if (_RAWMATERIAL_BARCODE != value)
                {
                    _RAWMATERIAL_BARCODE = value;
                    _Modify_RAWMATERIAL_BARCODE = true;
                }
            }
		}
		/// <summary>
        /// 修改材料条码
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_BARCODE
		{
			get { return _Modify_RAWMATERIAL_BARCODE; }
			set { _Modify_RAWMATERIAL_BARCODE = value; }
		}
        /// <summary>
        /// 材料规格
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_RULE
		{
			get { return _RAWMATERIAL_RULE; }
			set 
            {
                if (_RAWMATERIAL_RULE != value)
                {
                    _RAWMATERIAL_RULE = value;
                    _Modify_RAWMATERIAL_RULE = true;
                }
            }
		}
		/// <summary>
        /// 修改材料规格
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_RULE
		{
			get { return _Modify_RAWMATERIAL_RULE; }
			set { _Modify_RAWMATERIAL_RULE = value; }
		}
        /// <summary>
        /// 材料单位
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_UNIT
		{
			get { return _RAWMATERIAL_UNIT; }
			set 
            {
                if (_RAWMATERIAL_UNIT != value)
                {
                    _RAWMATERIAL_UNIT = value;
                    _Modify_RAWMATERIAL_UNIT = true;
                }
            }
		}
		/// <summary>
        /// 修改材料单位
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_UNIT
		{
			get { return _Modify_RAWMATERIAL_UNIT; }
			set { _Modify_RAWMATERIAL_UNIT = value; }
		}
        /// <summary>
        /// 采购价
        /// </summary>
		[DataMember]
		public double? RAWMATERIAL_PURCHASEPRICE
		{
			get { return _RAWMATERIAL_PURCHASEPRICE; }
			set 
            {
                // With double?, NaN != NaN is true, so assigning NaN always counts as a change and
                // raises the flag even when NaN is already stored.
                if (_RAWMATERIAL_PURCHASEPRICE != value)
                {
                    _RAWMATERIAL_PURCHASEPRICE = value;
                    _Modify_RAWMATERIAL_PURCHASEPRICE = true;
                }
            }
		}
		/// <summary>
        /// 修改采购价
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_PURCHASEPRICE
		{
			get { return _Modify_RAWMATERIAL_PURCHASEPRICE; }
			set { _Modify_RAWMATERIAL_PURCHASEPRICE = value; }
		}
        /// <summary>
        /// 浮动比例（上浮）
        /// </summary>
		[DataMember]
		public double? FLOATING_RATIO
		{
			get { return _FLOATING_RATIO; }
			set 
            {
                // No range check is made and no price is computed from this ratio here; the ratios
                // and the MAXPRICE and MINPRICE values are stored and flagged independently.
                if (_FLOATING_RATIO != value)
                {
                    _FLOATING_RATIO = value;
                    _Modify_FLOATING_RATIO = true;
                }
            }
		}
		/// <summary>
        /// 修改浮动比例（上浮）
        /// </summary>
		[DataMember]
        public bool Modify_FLOATING_RATIO
		{
			get { return _Modify_FLOATING_RATIO; }
			set { _Modify_FLOATING_RATIO = value; }
		}
        /// <summary>
        /// 销售价上限
        /// </summary>
		[DataMember]
		public double? RAWMATERIAL_MAXPRICE
		{
			get { return _RAWMATERIAL_MAXPRICE; }
			set 
            {
                if (_RAWMATERIAL_MAXPRICE != value)
                {
                    _RAWMATERIAL_MAXPRICE = value;
                    _Modify_RAWMATERIAL_MAXPRICE = true;
                }
            }
		}
		/// <summary>
        /// 修改销售价上限
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_MAXPRICE
		{
			get { return _Modify_RAWMATERIAL_MAXPRICE; }
			set { _Modify_RAWMATERIAL_MAXPRICE = value; }
		}
        /// <summary>
        /// 浮动比例（下浮）
        /// </summary>
		[DataMember]
		public double? DOWNWARDFLOATING_RATIO
		{
			get { return _DOWNWARDFLOATING_RATIO; }
			set 
            {
                if (_DOWNWARDFLOATING_RATIO != value)
                {
                    _DOWNWARDFLOATING_RATIO = value;
                    _Modify_DOWNWARDFLOATING_RATIO = true;
                }
            }
		}
		/// <summary>
        /// 修改浮动比例（下浮）
        /// </summary>
		[DataMember]
        public bool Modify_DOWNWARDFLOATING_RATIO
		{
			get { return _Modify_DOWNWARDFLOATING_RATIO; }
			set { _Modify_DOWNWARDFLOATING_RATIO = value; }
		}
        /// <summary>
        /// 销售价格下限
        /// </summary>
		[DataMember]
		public double? RAWMATERIAL_MINPRICE
		{
			get { return _RAWMATERIAL_MINPRICE; }
			set 
            {
                if (_RAWMATERIAL_MINPRICE != value)
                {
                    _RAWMATERIAL_MINPRICE = value;
                    _Modify_RAWMATERIAL_MINPRICE = true;
                }
            }
		}
		/// <summary>
        /// 修改销售价格下限
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_MINPRICE
		{
			get { return _Modify_RAWMATERIAL_MINPRICE; }
			set { _Modify_RAWMATERIAL_MINPRICE = value; }
		}
        /// <summary>
        /// 所在省ID
        /// </summary>
		[DataMember]
		public int? PROVINCE_ID
		{
			get { return _PROVINCE_ID; }
			set 
            {
                // PROVINCE_ID and PROVINCE_CODE are tracked separately, so changing one neither
                // updates nor flags the other.
                if (_PROVINCE_ID != value)
                {
                    _PROVINCE_ID = value;
                    _Modify_PROVINCE_ID = true;
                }
            }
		}
		/// <summary>
        /// 修改所在省ID
        /// </summary>
		[DataMember]
        public bool Modify_PROVINCE_ID
		{
			get { return _Modify_PROVINCE_ID; }
			set { _Modify_PROVINCE_ID = value; }
		}
        /// <summary>
        /// 所在省编码
        /// </summary>
		[DataMember]
		public int? PROVINCE_CODE
		{
			get { return _PROVINCE_CODE; }
			set 
            {
                if (_PROVINCE_CODE != value)
                {
                    _PROVINCE_CODE = value;
                    _Modify_PROVINCE_CODE = true;
                }
            }
		}
		/// <summary>
        /// 修改所在省编码
        /// </summary>
		[DataMember]
        public bool Modify_PROVINCE_CODE
		{
			get { return _Modify_PROVINCE_CODE; }
			set { _Modify_PROVINCE_CODE = value; }
		}
        /// <summary>
        /// 状态
        /// </summary>
		[DataMember]
		public int? RAWMATERIAL_STATE
		{
			get { return _RAWMATERIAL_STATE; }
			set 
            {
                // Any int, negatives included, is accepted without validation; only a difference
                // from the stored value matters.
                if (_RAWMATERIAL_STATE != value)
                {
                    _RAWMATERIAL_STATE = value;
                    _Modify_RAWMATERIAL_STATE = true;
                }
            }
		}
		/// <summary>
        /// 修改状态
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_STATE
		{
			get { return _Modify_RAWMATERIAL_STATE; }
			set { _Modify_RAWMATERIAL_STATE = value; }
		}
        /// <summary>
        /// 操作时间
        /// </summary>
		[DataMember]
		public DateTime? OPERATE_DATE
		{
			get { return _OPERATE_DATE; }
			set 
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind counts as unchanged: the old Kind stays stored and the
                // flag is not raised.
                if (_OPERATE_DATE != value)
                {
                    _OPERATE_DATE = value;
                    _Modify_OPERATE_DATE = true;
                }
            }
		}
		/// <summary>
        /// 修改操作时间
        /// </summary>
		[DataMember]
        public bool Modify_OPERATE_DATE
		{
			get { return _Modify_OPERATE_DATE; }
			set { _Modify_OPERATE_DATE = value; }
		}
        /// <summary>
        /// 备注
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_DESC
		{
			get { return _RAWMATERIAL_DESC; }
			set 
            {
                // The string comparison is ordinal and case-sensitive, so a description that
                // differs only in letter case still raises the flag.
                if (_RAWMATERIAL_DESC != value)
                {
                    _RAWMATERIAL_DESC = value;
                    _Modify_RAWMATERIAL_DESC = true;
                }
            }
		}
		/// <summary>
        /// 修改备注
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_DESC
		{
			get { return _Modify_RAWMATERIAL_DESC; }
			set { _Modify_RAWMATERIAL_DESC = value; }
		}
		#endregion
    }
}
