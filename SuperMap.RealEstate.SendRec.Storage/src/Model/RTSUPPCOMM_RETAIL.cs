/*
 * Holds one link between a supplier, a merchant and a retail goods item, along with the item's
 * code, name, retail and supply prices, tax value, registration date and a validity value. It uses
 * the same change tracking as the price-history entity: each value setter compares against the
 * stored value and raises that column's Modify_ flag only on a real change. Flags stay raised
 * until they are reset through their own setters. The integer key keeps a lazily built string form
 * beside it; assigning the integer clears that cache, and assigning the string decodes it back
 * into the integer.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// 供应商零售商品关联关系数据实体。
	/// </summary>
	[DataContract]
	public class RTSUPPCOMM_RETAIL: IRTSUPPCOMM_RETAIL, IModifyRTSUPPCOMM_RETAIL
	{

		#region 内码属性
		/// <summary>
		/// Cache for the string key. It is rebuilt from _RTSUPPCOMM_RETAIL_ID on the next read
		/// whenever it is null or empty.
		/// </summary>
		private string _RTSUPPCOMM_RETAIL_ID_Encrypt;
		private int? _RTSUPPCOMM_RETAIL_ID;

		private bool _Modify_RTSUPPCOMM_RETAIL_ID;
		/// <summary>
		/// 来自字段“RTSUPPCOMM_RETAIL_ID”。
		/// </summary>
		[DataMember]
		public string RTSUPPCOMM_RETAIL_ID_Encrypt
		{
			get
			{
				// Example: after RTSUPPCOMM_RETAIL_ID = 12, the cache is null, so this read calls
				// ToEncrypt on 12 and keeps the result for later reads until the key is assigned
				// again.
				if (string.IsNullOrEmpty(_RTSUPPCOMM_RETAIL_ID_Encrypt))
				{
					_RTSUPPCOMM_RETAIL_ID_Encrypt = _RTSUPPCOMM_RETAIL_ID.ToEncrypt();
				}
				return _RTSUPPCOMM_RETAIL_ID_Encrypt;
			}
			set
			{
				_RTSUPPCOMM_RETAIL_ID_Encrypt = value;
				// Null or empty input gives a null key without calling ToDecryptInt32. Otherwise
				// the decoded value goes straight into the field, bypassing the integer setter, so
				// Modify_RTSUPPCOMM_RETAIL_ID is not raised.
				_RTSUPPCOMM_RETAIL_ID = string.IsNullOrEmpty(value)? default(int?): value.ToDecryptInt32();
			}
		}

		/// <summary>
		/// 来自字段“RTSUPPCOMM_RETAIL_ID”。
		/// </summary>
		[DataMember]
		public int? RTSUPPCOMM_RETAIL_ID
		{
			set
			{
				// The comparison comes before the assignment, so setting the same key again leaves
				// the flag as it was.
				if (_RTSUPPCOMM_RETAIL_ID != value)
				{
					_RTSUPPCOMM_RETAIL_ID = value;
						_Modify_RTSUPPCOMM_RETAIL_ID = true;
				}
				// Cleared on every assignment, so a string form cached from an earlier key is
				// never returned for the new one.
				_RTSUPPCOMM_RETAIL_ID_Encrypt = null;
			}
			get { return _RTSUPPCOMM_RETAIL_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_RTSUPPCOMM_RETAIL_ID
		{
			set { _Modify_RTSUPPCOMM_RETAIL_ID = value; }
			get { return _Modify_RTSUPPCOMM_RETAIL_ID; }
		}
		#endregion

		#region 属性成员

		/// <summary>
		/// Unlike the supplier and merchant identifiers, the goods identifier is a string, so its
		/// change check compares text rather than numbers.
		/// </summary>
		private string _COMMODITY_ID;

		private bool _Modify_COMMODITY_ID;

		private string _COMMODITY_CODE;

		private bool _Modify_COMMODITY_CODE;

		private string _COMMODITY_NAME;

		private bool _Modify_COMMODITY_NAME;

		private double? _COMMODITY_PRICE;

		private bool _Modify_COMMODITY_PRICE;

		private double? _COMMODITY_PURCHASEPRICE;

		private bool _Modify_COMMODITY_PURCHASEPRICE;

		private double? _DUTY_PARAGRAPH;

		private bool _Modify_DUTY_PARAGRAPH;

		private DateTime? _REG_DATE;

		private bool _Modify_REG_DATE;

		private short? _ISVALID;

		private bool _Modify_ISVALID;

		private int? _SUPPLIER_ID;

		private bool _Modify_SUPPLIER_ID;

		private int? _MERCHANTS_ID;

		private bool _Modify_MERCHANTS_ID;


		/// <summary>
		/// 商品内码
		/// 来自字段“COMMODITY_ID”。
		/// </summary>
		[DataMember]
		public string COMMODITY_ID
		{
			set
			{
				// Comparison is by content: "A01" replacing an equal "A01" raises no flag, while
				// "" replacing null does.
				if (_COMMODITY_ID != value)
				{
					_COMMODITY_ID = value;
						_Modify_COMMODITY_ID = true;
				}
			}
			get { return _COMMODITY_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“商品内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_COMMODITY_ID
		{
			set { _Modify_COMMODITY_ID = value; }
			get { return _Modify_COMMODITY_ID; }
		}

		/// <summary>
		/// 商品编码
		/// 来自字段“COMMODITY_CODE”。
		/// </summary>
		[DataMember]
		public string COMMODITY_CODE
		{
			set
			{
				if (_COMMODITY_CODE != value)
				{
					_COMMODITY_CODE = value;
						_Modify_COMMODITY_CODE = true;
				}
			}
			get { return _COMMODITY_CODE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“商品编码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_COMMODITY_CODE
		{
			set { _Modify_COMMODITY_CODE = value; }
			get { return _Modify_COMMODITY_CODE; }
		}

		/// <summary>
		/// 商品名称
		/// 来自字段“COMMODITY_NAME”。
		/// </summary>
		[DataMember]
		public string COMMODITY_NAME
		{
			set
			{
				if (_COMMODITY_NAME != value)
				{
					_COMMODITY_NAME = value;
						_Modify_COMMODITY_NAME = true;
				}
			}
			get { return _COMMODITY_NAME; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“商品名称”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_COMMODITY_NAME
		{
			set { _Modify_COMMODITY_NAME = value; }
			get { return _Modify_COMMODITY_NAME; }
		}

		/// <summary>
		/// 商品零售价
		/// 来自字段“COMMODITY_PRICE”。
		/// </summary>
		[DataMember]
		public double? COMMODITY_PRICE
		{
			set
			{
				// Prices are double?, so a NaN assignment always counts as a change, because NaN
				// never equals itself.
				if (_COMMODITY_PRICE != value)
				{
						_COMMODITY_PRICE = value;
						_Modify_COMMODITY_PRICE = true;
				}
			}
			get { return _COMMODITY_PRICE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“商品零售价”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_COMMODITY_PRICE
		{
			set { _Modify_COMMODITY_PRICE = value; }
			get { return _Modify_COMMODITY_PRICE; }
		}

		/// <summary>
		/// 商品供应价
		/// 来自字段“COMMODITY_PURCHASEPRICE”。
		/// </summary>
		[DataMember]
		public double? COMMODITY_PURCHASEPRICE
		{
			set
			{
				if (_COMMODITY_PURCHASEPRICE != value)
				{
						_COMMODITY_PURCHASEPRICE = value;
						_Modify_COMMODITY_PURCHASEPRICE = true;
				}
			}
			get { return _COMMODITY_PURCHASEPRICE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“商品供应价”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_COMMODITY_PURCHASEPRICE
		{
			set { _Modify_COMMODITY_PURCHASEPRICE = value; }
			get { return _Modify_COMMODITY_PURCHASEPRICE; }
		}

		/// <summary>
		/// 税段
		/// 来自字段“DUTY_PARAGRAPH”。
		/// </summary>
		[DataMember]
		public double? DUTY_PARAGRAPH
		{
			set
			{
				if (_DUTY_PARAGRAPH != value)
				{
						_DUTY_PARAGRAPH = value;
						_Modify_DUTY_PARAGRAPH = true;
				}
			}
			get { return _DUTY_PARAGRAPH; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“税段”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_DUTY_PARAGRAPH
		{
			set { _Modify_DUTY_PARAGRAPH = value; }
			get { return _Modify_DUTY_PARAGRAPH; }
		}

		/// <summary>
		/// 注册日期
		/// 来自字段“REG_DATE”。
		/// </summary>
		[DataMember]
		public DateTime? REG_DATE
		{
			set
			{
				// DateTime comparison uses ticks and ignores Kind, so the same tick count with a
				// different Kind is not a change.
				if (_REG_DATE != value)
				{
						_REG_DATE = value;
						_Modify_REG_DATE = true;
				}
			}
			get { return _REG_DATE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“注册日期”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_REG_DATE
		{
			set { _Modify_REG_DATE = value; }
			get { return _Modify_REG_DATE; }
		}

		/// <summary>
		/// 是否有效
		/// 来自字段“ISVALID”。
		/// </summary>
		[DataMember]
		public short? ISVALID
		{
			set
			{
				// With short?, null to 0 raises the flag and so does 1 to 0, but assigning 1 when
				// 1 is stored does not.
				if (_ISVALID != value)
				{
						_ISVALID = value;
						_Modify_ISVALID = true;
				}
			}
			get { return _ISVALID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“是否有效”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_ISVALID
		{
			set { _Modify_ISVALID = value; }
			get { return _Modify_ISVALID; }
		}

		/// <summary>
		/// 供应商内码
		/// 来自字段“SUPPLIER_ID”。
		/// </summary>
		[DataMember]
		public int? SUPPLIER_ID
		{
			set
			{
				if (_SUPPLIER_ID != value)
				{
						_SUPPLIER_ID = value;
						_Modify_SUPPLIER_ID = true;
				}
			}
			get { return _SUPPLIER_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“供应商内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_SUPPLIER_ID
		{
			set { _Modify_SUPPLIER_ID = value; }
			get { return _Modify_SUPPLIER_ID; }
		}

		/// <summary>
		/// 商户内码
		/// 来自字段“MERCHANTS_ID”。
		/// </summary>
		[DataMember]
		public int? MERCHANTS_ID
		{
			set
			{
				if (_MERCHANTS_ID != value)
				{
						_MERCHANTS_ID = value;
						_Modify_MERCHANTS_ID = true;
				}
			}
			get { return _MERCHANTS_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“商户内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_MERCHANTS_ID
		{
			// The MERCHANTS_ID setter only ever raises this flag, so assigning false here is what
			// lowers it after a change.
			set { _Modify_MERCHANTS_ID = value; }
			get { return _Modify_MERCHANTS_ID; }
		}
		#endregion



	}
}
