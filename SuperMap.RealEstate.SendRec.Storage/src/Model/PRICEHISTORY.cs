/*
 * Holds one record of a change to a stock-in price: the original and new amounts, with and without
 * tax, plus the goods row it belongs to, when the change happened and who made it. Each value
 * setter compares the new value with the stored one. Only when they differ does it raise the
 * matching Modify_ flag, so a caller can later tell which columns were touched. Value setters
 * never lower a flag; that is done through the flag's own setter. The integer key also has a
 * string form, cached in a second field, which is built from the integer on demand and discarded
 * whenever the integer is assigned.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;

namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// 入库单价修改记录表数据实体。
	/// </summary>
	[DataContract]
	public class PRICEHISTORY: IPRICEHISTORY, IModifyPRICEHISTORY

	{

		#region 内码属性
		/// <summary>
		/// Cached string form of the key. When it is null or empty, it is rebuilt from
		/// _PRICEHISTORY_ID on the next read.
		/// </summary>
		private string _PRICEHISTORY_ID_Encrypt;
		private int? _PRICEHISTORY_ID;

		private bool _Modify_PRICEHISTORY_ID;

		/// <summary>
		/// 内码。来自字段“PRICEHISTORY_ID”。
		/// </summary>
		[DataMember]
		public string PRICEHISTORY_ID_Encrypt
		{
			get
			{
				// Rebuilt lazily: after the integer key is assigned, the first read here
				// recomputes the string from it and keeps it for later reads.
				if (string.IsNullOrEmpty(_PRICEHISTORY_ID_Encrypt))
				{
					_PRICEHISTORY_ID_Encrypt = _PRICEHISTORY_ID.ToEncrypt();
				}
				return _PRICEHISTORY_ID_Encrypt;
			}
			set
			{
				_PRICEHISTORY_ID_Encrypt = value;
				// Assigning the string form also sets the integer key, to null for a null or empty
				// string. It writes the field directly rather than through the integer setter, so
				// Modify_PRICEHISTORY_ID is left as it was.
				_PRICEHISTORY_ID = string.IsNullOrEmpty(value)? default(int?): value.ToDecryptInt32();
			}
		}

		/// <summary>
		/// 内码。来自字段“PRICEHISTORY_ID”。
		/// </summary>
		[DataMember]
		public int? PRICEHISTORY_ID
		{
			set
			{
				// Lifted comparison: null against null counts as equal, while 7 replacing null, or
				// null replacing 7, raises the flag. Setting 7 twice raises it only on the first
				// assignment.
				if (_PRICEHISTORY_ID != value)
				{
					_PRICEHISTORY_ID = value;
						_Modify_PRICEHISTORY_ID = true;
				}
				// The cache is cleared even when the value is unchanged, so the string form read
				// next is always built from the current integer.
				_PRICEHISTORY_ID_Encrypt = null;
			}
			get { return _PRICEHISTORY_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_PRICEHISTORY_ID
		{
			// The value setters only ever set the flag to true; assigning false here is how it is
			// lowered again.
			set { _Modify_PRICEHISTORY_ID = value; }
			get { return _Modify_PRICEHISTORY_ID; }
		}
		#endregion

		#region 属性成员

		/// <summary>
		/// Each column has a backing value and a change flag, starting at null and false
		/// respectively.
		/// </summary>
		private int? _APPLYCOMMODITY_ID;

		private bool _Modify_APPLYCOMMODITY_ID;

		private double? _PURCHASE_PRICE;

		private bool _Modify_PURCHASE_PRICE;

		private double? _PURCHASE_TAXPRICE;

		private bool _Modify_PURCHASE_TAXPRICE;

		private double? _NEWPURCHASE_PRICE;

		private bool _Modify_NEWPURCHASE_PRICE;

		private double? _NEWPURCHASE_TAXPRICE;

		private bool _Modify_NEWPURCHASE_TAXPRICE;

		private DateTime? _OPERATE_DATE;

		private bool _Modify_OPERATE_DATE;

		private int? _STAFF_ID;

		private bool _Modify_STAFF_ID;

		private string _STAFF_NAME;

		private bool _Modify_STAFF_NAME;


		/// <summary>
		/// 业务商品内码
		/// 来自字段“APPLYCOMMODITY_ID”。字段说明：业务商品内码
		/// </summary>
		[DataMember]
		public int? APPLYCOMMODITY_ID
		{
			set
			{
				if (_APPLYCOMMODITY_ID != value)
				{
						_APPLYCOMMODITY_ID = value;
						_Modify_APPLYCOMMODITY_ID = true;
				}
			}
			get { return _APPLYCOMMODITY_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“业务商品内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_APPLYCOMMODITY_ID
		{
			set { _Modify_APPLYCOMMODITY_ID = value; }
			get { return _Modify_APPLYCOMMODITY_ID; }
		}

		/// <summary>
		/// 入库原金额
		/// 来自字段“PURCHASE_PRICE”。字段说明：入库原金额
		/// </summary>
		[DataMember]
		public double? PURCHASE_PRICE
		{
			set
			{
				// For double?, NaN compares unequal to itself, so assigning NaN raises the flag
				// even when NaN is already stored.
				if (_PURCHASE_PRICE != value)
				{
						_PURCHASE_PRICE = value;
						_Modify_PURCHASE_PRICE = true;
				}
			}
			get { return _PURCHASE_PRICE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“入库原金额”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_PURCHASE_PRICE
		{
			set { _Modify_PURCHASE_PRICE = value; }
			get { return _Modify_PURCHASE_PRICE; }
		}

		/// <summary>
		/// 入库原含税金额
		/// 来自字段“PURCHASE_TAXPRICE”。字段说明：入库原含税金额
		/// </summary>
		[DataMember]
		public double? PURCHASE_TAXPRICE
		{
			set
			{
				if (_PURCHASE_TAXPRICE != value)
				{
						_PURCHASE_TAXPRICE = value;
						_Modify_PURCHASE_TAXPRICE = true;
				}
			}
			get { return _PURCHASE_TAXPRICE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“入库原含税金额”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_PURCHASE_TAXPRICE
		{
			set { _Modify_PURCHASE_TAXPRICE = value; }
			get { return _Modify_PURCHASE_TAXPRICE; }
		}

		/// <summary>
		/// 现金额
		/// 来自字段“NEWPURCHASE_PRICE”。字段说明：现金额
		/// </summary>
		[DataMember]
		public double? NEWPURCHASE_PRICE
		{
			set
			{
				if (_NEWPURCHASE_PRICE != value)
				{
						_NEWPURCHASE_PRICE = value;
						_Modify_NEWPURCHASE_PRICE = true;
				}
			}
			get { return _NEWPURCHASE_PRICE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“现金额”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_NEWPURCHASE_PRICE
		{
			set { _Modify_NEWPURCHASE_PRICE = value; }
			get { return _Modify_NEWPURCHASE_PRICE; }
		}

		/// <summary>
		/// 现含税金额
		/// 来自字段“NEWPURCHASE_TAXPRICE”。字段说明：现含税金额
		/// </summary>
		[DataMember]
		public double? NEWPURCHASE_TAXPRICE
		{
			set
			{
				if (_NEWPURCHASE_TAXPRICE != value)
				{
						_NEWPURCHASE_TAXPRICE = value;
						_Modify_NEWPURCHASE_TAXPRICE = true;
				}
			}
			get { return _NEWPURCHASE_TAXPRICE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“现含税金额”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_NEWPURCHASE_TAXPRICE
		{
			set { _Modify_NEWPURCHASE_TAXPRICE = value; }
			get { return _Modify_NEWPURCHASE_TAXPRICE; }
		}

		/// <summary>
		/// 操作时间
		/// 来自字段“OPERATE_DATE”。字段说明：操作时间
		/// </summary>
		[DataMember]
		public DateTime? OPERATE_DATE
		{
			set
			{
				// DateTime equality compares ticks and ignores Kind, so the same tick count
				// assigned with a different Kind does not raise the flag.
				if (_OPERATE_DATE != value)
				{
						_OPERATE_DATE = value;
						_Modify_OPERATE_DATE = true;
				}
			}
			get { return _OPERATE_DATE; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“操作时间”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_OPERATE_DATE
		{
			set { _Modify_OPERATE_DATE = value; }
			get { return _Modify_OPERATE_DATE; }
		}

		/// <summary>
		/// 操作人内码
		/// 来自字段“STAFF_ID”。字段说明：操作人内码
		/// </summary>
		[DataMember]
		public int? STAFF_ID
		{
			set
			{
				if (_STAFF_ID != value)
				{
						_STAFF_ID = value;
						_Modify_STAFF_ID = true;
				}
			}
			get { return _STAFF_ID; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“操作人内码”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_STAFF_ID
		{
			set { _Modify_STAFF_ID = value; }
			get { return _Modify_STAFF_ID; }
		}

		/// <summary>
		/// 操作人名
		/// 来自字段“STAFF_NAME”。字段说明：操作人名
		/// </summary>
		[DataMember]
		public string STAFF_NAME
		{
			set
			{
				// String != compares contents, so an equal string held in a different instance
				// raises no flag, while null and an empty string count as different.
				if (_STAFF_NAME != value)
				{
					_STAFF_NAME = value;
						_Modify_STAFF_NAME = true;
				}
			}
			get { return _STAFF_NAME; }
		}

		/// <summary>
		/// 是否修改了实体的类型为“操作人名”的属性。
		/// </summary>
		[DataMember]
		public bool Modify_STAFF_NAME
		{
			// Like the other flag setters, this stores the flag without looking at STAFF_NAME, so
			// setting it true marks the column changed even if the value never was.
			set { _Modify_STAFF_NAME = value; }
			get { return _Modify_STAFF_NAME; }
		}
		#endregion



	}
}
