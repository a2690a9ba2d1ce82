/*
 * Holds one raw-material running record, tied to a pre-approval project instance through
 * APPLYPROINST_ID, as a serializable object with per-field change flags. It carries the material
 * fields of RAWMATERIALBASE but has no province or operate-date fields. Each value setter stores a
 * new value and raises its Modify_ flag only when the value differs from the stored one, and only
 * the flag setters can lower the flags again. The key's text form is derived from
 * RAWMATERIAL_RUNNING_ID through RealEstate_Extend on first read and cached. Setting that text
 * form decodes it back into the key, and setting the key discards the cache.
 */
using System;
using System.Runtime.Serialization;
using SuperMap.RealEstate.SendRec.Storage.Interface;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 原材料运行表
    /// </summary>
    [DataContract]
    public class RAWMATERIAL_RUNNING : IRAWMATERIAL_RUNNING, IModifyRAWMATERIAL_RUNNING 
    {
        #region 字段
        /// <summary>
        /// Lazily filled token for the key, where null or empty means it must be derived again. It
        /// is not change-tracked and is reset by each write to RAWMATERIAL_RUNNING_ID.
        /// </summary>
        private string _RAWMATERIAL_RUNNING_ID_Encrypt;
		/// <summary>
        /// 主键ID
        /// </summary>
		private int? _RAWMATERIAL_RUNNING_ID = null;
		/// <summary>
        /// 修改主键ID
        /// </summary>
        private bool _Modify_RAWMATERIAL_RUNNING_ID = false;
		/// <summary>
        /// 预批项目实例ID
        /// </summary>
		private int? _APPLYPROINST_ID = null;
		/// <summary>
        /// 修改预批项目实例ID
        /// </summary>
        private bool _Modify_APPLYPROINST_ID = false;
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
        /// 状态
        /// </summary>
		private int? _RAWMATERIAL_STATE = null;
		/// <summary>
        /// 修改状态
        /// </summary>
        private bool _Modify_RAWMATERIAL_STATE = false;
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
		public string RAWMATERIAL_RUNNING_ID_Encrypt
		{
			get 
            {
                // An empty token is treated like a missing one, so the getter never returns a
                // cached empty string; it derives the token again instead.
                if (String.IsNullOrEmpty(_RAWMATERIAL_RUNNING_ID_Encrypt))
                {
                    // Derived from the backing field at read time, so the token follows whatever
                    // key is current when the cache was last cleared.
                    _RAWMATERIAL_RUNNING_ID_Encrypt = RealEstate_Extend.ToEncrypt(_RAWMATERIAL_RUNNING_ID);
                }
                return _RAWMATERIAL_RUNNING_ID_Encrypt; 
            }
			set 
            {
                // Stored before decoding, so a later getter call returns exactly this string
                // rather than a recomputed one.
                _RAWMATERIAL_RUNNING_ID_Encrypt = value;
                // Null or empty input skips ToDecryptInt32 and sets the key to null.
                if (!String.IsNullOrEmpty(value))
                {
                    // Bypasses the key's setter, so _Modify_RAWMATERIAL_RUNNING_ID stays as it was
                    // and the token assigned above is kept.
                    _RAWMATERIAL_RUNNING_ID = RealEstate_Extend.ToDecryptInt32(value);
                }
                else
                    _RAWMATERIAL_RUNNING_ID = null;
            }
		}
        /// <summary>
        /// 主键ID
        /// </summary>
		[DataMember]
		public int? RAWMATERIAL_RUNNING_ID
		{
			get { return _RAWMATERIAL_RUNNING_ID; }
			set 
            {
                // Example: with the key at 3, assigning 7 stores it and raises the flag; assigning
                // 7 again leaves the flag and value alone.
                if (_RAWMATERIAL_RUNNING_ID != value)
                {
                    _RAWMATERIAL_RUNNING_ID = value;
                    _Modify_RAWMATERIAL_RUNNING_ID = true;
                }

                // Runs on every assignment, changed or not, so the next read of
                // RAWMATERIAL_RUNNING_ID_Encrypt re-derives the token from the key instead of
                // returning one made for an earlier key.
                _RAWMATERIAL_RUNNING_ID_Encrypt = null;
            }
		}
		/// <summary>
        /// 修改主键ID
        /// </summary>
		[DataMember]
        public bool Modify_RAWMATERIAL_RUNNING_ID
		{
			get { return _Modify_RAWMATERIAL_RUNNING_ID; }
			// Callers lower flags through these setters; the value setters only ever raise them.
			set { _Modify_RAWMATERIAL_RUNNING_ID = value; }
		}
        /// <summary>
        /// 预批项目实例ID
        /// </summary>
		[DataMember]
		public int? APPLYPROINST_ID
		{
			get { return _APPLYPROINST_ID; }
			set 
            {
                // null and a number differ under lifted comparison, so clearing a set
                // APPLYPROINST_ID to null is recorded as a change.
                if (_APPLYPROINST_ID != value)
                {
                    _APPLYPROINST_ID = value;
                    _Modify_APPLYPROINST_ID = true;
                }
            }
		}
		/// <summary>
        /// 修改预批项目实例ID
        /// </summary>
		[DataMember]
        public bool Modify_APPLYPROINST_ID
		{
			get { return _Modify_APPLYPROINST_ID; }
			set { _Modify_APPLYPROINST_ID = value; }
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
                // The flag records that a different value was assigned, not that it differs from
                // an earlier one: 1 to 2 and back to 1 leaves it true.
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
                // Ordinal string comparison: null and "" count as different, and so do names that
                // differ only in letter case.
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
                // NaN never equals itself, so storing NaN raises the flag on every assignment,
                // even a repeated one.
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
                // The ratios and the MAXPRICE and MINPRICE bounds are independent fields here;
                // none is checked against or computed from another.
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
        /// 状态
        /// </summary>
		[DataMember]
		public int? RAWMATERIAL_STATE
		{
			get { return _RAWMATERIAL_STATE; }
			set 
            {
                // No range or allowed-value check; any int or null is stored if it differs from
                // the current state.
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
        /// 备注
        /// </summary>
		[DataMember]
		public string RAWMATERIAL_DESC
		{
			get { return _RAWMATERIAL_DESC; }
			set 
            {
                // Last tracked field: same rule as the rest, the flag rises only on a differing
                // value and stays raised until Modify_RAWMATERIAL_DESC is set to false.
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
