/*
 * Holds one line of a stocktake as a WCF data contract. A line covers a product (COMMODITY_ID,
 * code, name, barcode) at a service area, with its opening balance (PRE*), receipts (CURIN*),
 * issues (CUROUT*), returns (CURBACK*), counted stock, loss or gain, and closing balance (LAST*);
 * CHECKCOMMODITY_ID links it to a header record. Each value property except the encrypted ID
 * follows the same change tracking: the setter stores the value and raises its Modify_ flag only
 * when != reports a difference, and never lowers the flag. The integer ID and its encrypted string
 * are kept in step, with the string computed on demand and discarded whenever the ID is assigned.
 * All figures are stored exactly as assigned; the class computes no totals or balances itself.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 盘存详细信息
    /// </summary>
    [DataContract]
    public class CHECKCOMMODITYDETAIL: ICHECKCOMMODITYDETAIL,IModifyCHECKCOMMODITYDETAIL
    {
		#region 属性
		/// <summary>
		/// Plain text with no trimming or validation, so a value that differs only by a trailing
		/// space still counts as a change.
		/// </summary>
		private string _CHECKDESC;
        /// <summary>
        /// 盘存内容说明
        /// </summary>
        [DataMember]
        public string CHECKDESC 
        {
            get { return _CHECKDESC; }
            set { if(_CHECKDESC!=value){_CHECKDESC= value; _Modify_CHECKDESC = true;}}
        }

		/// <summary>
		/// Only CHECKDESC's setter and this flag's own setter write it; no other member touches it.
		/// </summary>
		private bool _Modify_CHECKDESC;
        /// <summary>
        /// 是否需要修改盘存内容说明
        /// </summary>
        [DataMember]
        public bool Modify_CHECKDESC 
        {
            get { return _Modify_CHECKDESC; }
            set { _Modify_CHECKDESC= value; }
        }
		
		/// <summary>
		/// Nullable, so null means no opening quantity was supplied, which is distinct from 0.
		/// </summary>
		private double? _PRECOUNT;
        /// <summary>
        /// 盘存上月结存数量
        /// </summary>
        [DataMember]
        public double? PRECOUNT 
        {
            get { return _PRECOUNT; }
            // double? != is exact: 0.1 + 0.2 stored over 0.3 counts as a change because the two
            // differ in the last bit. NaN never equals itself, so assigning NaN raises the flag
            // even when NaN is already stored.
            set { if(_PRECOUNT!=value){_PRECOUNT= value; _Modify_PRECOUNT = true;}}
        }

		private bool _Modify_PRECOUNT;
        /// <summary>
        /// 是否需要修改盘存上月结存数量
        /// </summary>
        [DataMember]
        public bool Modify_PRECOUNT 
        {
            get { return _Modify_PRECOUNT; }
            // Clearing this after assigning PRECOUNT hides the change from anything that reads the
            // flags; the value itself stays.
            set { _Modify_PRECOUNT= value; }
        }
		
		private double? _PREPRICE;
        /// <summary>
        /// 盘存上月结存单价
        /// </summary>
        [DataMember]
        public double? PREPRICE 
        {
            get { return _PREPRICE; }
            // Unit price is independent of PRECOUNT and PREAMOUNT; changing it leaves their values
            // and flags alone.
            set { if(_PREPRICE!=value){_PREPRICE= value; _Modify_PREPRICE = true;}}
        }

		private bool _Modify_PREPRICE;
        /// <summary>
        /// 是否需要修改盘存上月结存单价
        /// </summary>
        [DataMember]
        public bool Modify_PREPRICE 
        {
            get { return _Modify_PREPRICE; }
            set { _Modify_PREPRICE= value; }
        }
		
		private double? _PREAMOUNT;
        /// <summary>
        /// 盘存上月结存金额
        /// </summary>
        [DataMember]
        public double? PREAMOUNT 
        {
            get { return _PREAMOUNT; }
            // Not derived from count times price: with PRECOUNT 4 and PREPRICE 2.5 this still
            // holds whatever was assigned, not 10.
            set { if(_PREAMOUNT!=value){_PREAMOUNT= value; _Modify_PREAMOUNT = true;}}
        }

		private bool _Modify_PREAMOUNT;
        /// <summary>
        /// 是否需要修改盘存上月结存金额
        /// </summary>
        [DataMember]
        public bool Modify_PREAMOUNT 
        {
            get { return _Modify_PREAMOUNT; }
            set { _Modify_PREAMOUNT= value; }
        }
		
		private double? _PREAMOUNT_NOTAX;
        /// <summary>
        /// 上月结存除税金额
        /// </summary>
        [DataMember]
        public double? PREAMOUNT_NOTAX 
        {
            get { return _PREAMOUNT_NOTAX; }
            // Neither this setter nor PREAMOUNT's updates the other, so changing PREAMOUNT alone
            // leaves this value and its flag as they were.
            set { if(_PREAMOUNT_NOTAX!=value){_PREAMOUNT_NOTAX= value; _Modify_PREAMOUNT_NOTAX = true;}}
        }

		private bool _Modify_PREAMOUNT_NOTAX;
        /// <summary>
        /// 是否需要修改上月结存除税金额
        /// </summary>
        [DataMember]
        public bool Modify_PREAMOUNT_NOTAX 
        {
            get { return _Modify_PREAMOUNT_NOTAX; }
            set { _Modify_PREAMOUNT_NOTAX= value; }
        }
		
		private double? _CURCOUNT;
        /// <summary>
        /// 盘存当前数量
        /// </summary>
        [DataMember]
        public double? CURCOUNT 
        {
            get { return _CURCOUNT; }
            // -0.0 == 0.0 under double comparison, so replacing 0 with -0 does not raise the flag.
            set { if(_CURCOUNT!=value){_CURCOUNT= value; _Modify_CURCOUNT = true;}}
        }

		private bool _Modify_CURCOUNT;
        /// <summary>
        /// 是否需要修改盘存当前数量
        /// </summary>
        [DataMember]
        public bool Modify_CURCOUNT 
        {
            get { return _Modify_CURCOUNT; }
            set { _Modify_CURCOUNT= value; }
        }
		
		private double? _CURPRICE;
        /// <summary>
        /// 盘存当前单价
        /// </summary>
        [DataMember]
        public double? CURPRICE 
        {
            get { return _CURPRICE; }
            // Stored without rounding, so 2.499999 and 2.5 are different values and raise the
            // flag.
            set { if(_CURPRICE!=value){_CURPRICE= value; _Modify_CURPRICE = true;}}
        }

		private bool _Modify_CURPRICE;
        /// <summary>
        /// 是否需要修改盘存当前单价
        /// </summary>
        [DataMember]
        public bool Modify_CURPRICE 
        {
            get { return _Modify_CURPRICE; }
            set { _Modify_CURPRICE= value; }
        }
		
		private double? _CURAMOUNT;
        /// <summary>
        /// 盘存当前金额
        /// </summary>
        [DataMember]
        public double? CURAMOUNT 
        {
            get { return _CURAMOUNT; }
            // Two nulls compare equal under the lifted operator, so assigning null to an unset
            // amount marks nothing.
            set { if(_CURAMOUNT!=value){_CURAMOUNT= value; _Modify_CURAMOUNT = true;}}
        }

		private bool _Modify_CURAMOUNT;
        /// <summary>
        /// 是否需要修改盘存当前金额
        /// </summary>
        [DataMember]
        public bool Modify_CURAMOUNT 
        {
            get { return _Modify_CURAMOUNT; }
            set { _Modify_CURAMOUNT= value; }
        }
		
		private double? _CUROUTCOUNT;
        /// <summary>
        /// 盘存出库出库
        /// </summary>
        [DataMember]
        public double? CUROUTCOUNT 
        {
            get { return _CUROUTCOUNT; }
            // Outbound quantity for the period; its sign is not checked, so a negative count is
            // stored like any other.
            set { if(_CUROUTCOUNT!=value){_CUROUTCOUNT= value; _Modify_CUROUTCOUNT = true;}}
        }

		private bool _Modify_CUROUTCOUNT;
        /// <summary>
        /// 是否需要修改盘存出库出库
        /// </summary>
        [DataMember]
        public bool Modify_CUROUTCOUNT 
        {
            get { return _Modify_CUROUTCOUNT; }
            set { _Modify_CUROUTCOUNT= value; }
        }
		
		private double? _CUROUTPRICE;
        /// <summary>
        /// 盘存出库单价
        /// </summary>
        [DataMember]
        public double? CUROUTPRICE 
        {
            get { return _CUROUTPRICE; }
            // Independent of CUROUTCOUNT; the class does not multiply or cross-check the two.
            set { if(_CUROUTPRICE!=value){_CUROUTPRICE= value; _Modify_CUROUTPRICE = true;}}
        }

		private bool _Modify_CUROUTPRICE;
        /// <summary>
        /// 是否需要修改盘存出库单价
        /// </summary>
        [DataMember]
        public bool Modify_CUROUTPRICE 
        {
            get { return _Modify_CUROUTPRICE; }
            set { _Modify_CUROUTPRICE= value; }
        }
		
		private double? _CUROUTAMOUNT;
        /// <summary>
        /// 盘存出库金额
        /// </summary>
        [DataMember]
        public double? CUROUTAMOUNT 
        {
            get { return _CUROUTAMOUNT; }
            set { if(_CUROUTAMOUNT!=value){_CUROUTAMOUNT= value; _Modify_CUROUTAMOUNT = true;}}
        }

		private bool _Modify_CUROUTAMOUNT;
        /// <summary>
        /// 是否需要修改盘存出库金额
        /// </summary>
        [DataMember]
        public bool Modify_CUROUTAMOUNT 
        {
            get { return _Modify_CUROUTAMOUNT; }
            set { _Modify_CUROUTAMOUNT= value; }
        }
		
		private double? _CUROUTAMOUNT_NOTAX;
        /// <summary>
        /// 出库除税金额
        /// </summary>
        [DataMember]
        public double? CUROUTAMOUNT_NOTAX 
        {
            get { return _CUROUTAMOUNT_NOTAX; }
            set { if(_CUROUTAMOUNT_NOTAX!=value){_CUROUTAMOUNT_NOTAX= value; _Modify_CUROUTAMOUNT_NOTAX = true;}}
        }

		private bool _Modify_CUROUTAMOUNT_NOTAX;
        /// <summary>
        /// 是否需要修改出库除税金额
        /// </summary>
        [DataMember]
        public bool Modify_CUROUTAMOUNT_NOTAX 
        {
            get { return _Modify_CUROUTAMOUNT_NOTAX; }
            set { _Modify_CUROUTAMOUNT_NOTAX= value; }
        }
		
		private double? _LASTCOUNT;
        /// <summary>
        /// 盘存结存
        /// </summary>
        [DataMember]
        public double? LASTCOUNT 
        {
            get { return _LASTCOUNT; }
            // Closing quantity as supplied. With opening 10, in 5 and out 3, the class does not
            // fill in 12; it keeps whatever was assigned, including null.
            set { if(_LASTCOUNT!=value){_LASTCOUNT= value; _Modify_LASTCOUNT = true;}}
        }

		private bool _Modify_LASTCOUNT;
        /// <summary>
        /// 是否需要修改盘存结存
        /// </summary>
        [DataMember]
        public bool Modify_LASTCOUNT 
        {
            get { return _Modify_LASTCOUNT; }
            set { _Modify_LASTCOUNT= value; }
        }
		
		private double? _LASTPRICE;
        /// <summary>
        /// 盘存结存单价
        /// </summary>
        [DataMember]
        public double? LASTPRICE 
        {
            get { return _LASTPRICE; }
            set { if(_LASTPRICE!=value){_LASTPRICE= value; _Modify_LASTPRICE = true;}}
        }

		private bool _Modify_LASTPRICE;
        /// <summary>
        /// 是否需要修改盘存结存单价
        /// </summary>
        [DataMember]
        public bool Modify_LASTPRICE 
        {
            get { return _Modify_LASTPRICE; }
            set { _Modify_LASTPRICE= value; }
        }
		
		private double? _LASTAMOUNT;
        /// <summary>
        /// 盘存结存金额
        /// </summary>
        [DataMember]
        public double? LASTAMOUNT 
        {
            get { return _LASTAMOUNT; }
            set { if(_LASTAMOUNT!=value){_LASTAMOUNT= value; _Modify_LASTAMOUNT = true;}}
        }

		private bool _Modify_LASTAMOUNT;
        /// <summary>
        /// 是否需要修改盘存结存金额
        /// </summary>
        [DataMember]
        public bool Modify_LASTAMOUNT 
        {
            get { return _Modify_LASTAMOUNT; }
            set { _Modify_LASTAMOUNT= value; }
        }
		
		private double? _LASTAMOUNT_NOTAX;
        /// <summary>
        /// 结存除税金额
        /// </summary>
        [DataMember]
        public double? LASTAMOUNT_NOTAX 
        {
            get { return _LASTAMOUNT_NOTAX; }
            // Like every amount here it has double precision, so a figure such as 0.1 is held only
            // approximately.
            set { if(_LASTAMOUNT_NOTAX!=value){_LASTAMOUNT_NOTAX= value; _Modify_LASTAMOUNT_NOTAX = true;}}
        }

		private bool _Modify_LASTAMOUNT_NOTAX;
        /// <summary>
        /// 是否需要修改结存除税金额
        /// </summary>
        [DataMember]
        public bool Modify_LASTAMOUNT_NOTAX 
        {
            get { return _Modify_LASTAMOUNT_NOTAX; }
            set { _Modify_LASTAMOUNT_NOTAX= value; }
        }
		
		private string _COMMODITY_NAME;
        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string COMMODITY_NAME 
        {
            get { return _COMMODITY_NAME; }
            // String equality is ordinal and case-sensitive, so renaming only by letter case still
            // raises the flag.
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
		
		/// <summary>
		/// Service area key for this line, stored separately from any header's SERVERPART_ID;
		/// nothing here keeps the two equal.
		/// </summary>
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
		
		private double? _CURINCOUNT;
        /// <summary>
        /// 盘存入库
        /// </summary>
        [DataMember]
        public double? CURINCOUNT 
        {
            get { return _CURINCOUNT; }
            // A double like the other counts, so fractional quantities such as 1.5 are kept as
            // given.
            set { if(_CURINCOUNT!=value){_CURINCOUNT= value; _Modify_CURINCOUNT = true;}}
        }

		private bool _Modify_CURINCOUNT;
        /// <summary>
        /// 是否需要修改盘存入库
        /// </summary>
        [DataMember]
        public bool Modify_CURINCOUNT 
        {
            get { return _Modify_CURINCOUNT; }
            set { _Modify_CURINCOUNT= value; }
        }
		
		private double? _CURINPRICE;
        /// <summary>
        /// 盘存入库单价
        /// </summary>
        [DataMember]
        public double? CURINPRICE 
        {
            get { return _CURINPRICE; }
            // Inbound unit price; a change here does not touch CURINAMOUNT or its flag.
            set { if(_CURINPRICE!=value){_CURINPRICE= value; _Modify_CURINPRICE = true;}}
        }

		private bool _Modify_CURINPRICE;
        /// <summary>
        /// 是否需要修改盘存入库单价
        /// </summary>
        [DataMember]
        public bool Modify_CURINPRICE 
        {
            get { return _Modify_CURINPRICE; }
            set { _Modify_CURINPRICE= value; }
        }
		
		private double? _CURINAMOUNT;
        /// <summary>
        /// 盘存入库金额
        /// </summary>
        [DataMember]
        public double? CURINAMOUNT 
        {
            get { return _CURINAMOUNT; }
            set { if(_CURINAMOUNT!=value){_CURINAMOUNT= value; _Modify_CURINAMOUNT = true;}}
        }

		private bool _Modify_CURINAMOUNT;
        /// <summary>
        /// 是否需要修改盘存入库金额
        /// </summary>
        [DataMember]
        public bool Modify_CURINAMOUNT 
        {
            get { return _Modify_CURINAMOUNT; }
            set { _Modify_CURINAMOUNT= value; }
        }
		
		private double? _CURINAMOUNT_NOTAX;
        /// <summary>
        /// 入库除税金额
        /// </summary>
        [DataMember]
        public double? CURINAMOUNT_NOTAX 
        {
            get { return _CURINAMOUNT_NOTAX; }
            // Its flag reflects only assignments to this property; setting CURINAMOUNT leaves it
            // unchanged.
            set { if(_CURINAMOUNT_NOTAX!=value){_CURINAMOUNT_NOTAX= value; _Modify_CURINAMOUNT_NOTAX = true;}}
        }

		private bool _Modify_CURINAMOUNT_NOTAX;
        /// <summary>
        /// 是否需要修改入库除税金额
        /// </summary>
        [DataMember]
        public bool Modify_CURINAMOUNT_NOTAX 
        {
            get { return _Modify_CURINAMOUNT_NOTAX; }
            set { _Modify_CURINAMOUNT_NOTAX= value; }
        }
		
		private double? _CURBACKCOUNT;
        /// <summary>
        /// 退货数量
        /// </summary>
        [DataMember]
        public double? CURBACKCOUNT 
        {
            get { return _CURBACKCOUNT; }
            // Returned quantity; its amounts are tracked separately, so changing the count alone
            // marks only this flag.
            set { if(_CURBACKCOUNT!=value){_CURBACKCOUNT= value; _Modify_CURBACKCOUNT = true;}}
        }

		private bool _Modify_CURBACKCOUNT;
        /// <summary>
        /// 是否需要修改退货数量
        /// </summary>
        [DataMember]
        public bool Modify_CURBACKCOUNT 
        {
            get { return _Modify_CURBACKCOUNT; }
            set { _Modify_CURBACKCOUNT= value; }
        }
		
		private double? _CURBACKAMOUNT;
        /// <summary>
        /// 退货含税金额
        /// </summary>
        [DataMember]
        public double? CURBACKAMOUNT 
        {
            get { return _CURBACKAMOUNT; }
            // Negative values are stored without any sign adjustment.
            set { if(_CURBACKAMOUNT!=value){_CURBACKAMOUNT= value; _Modify_CURBACKAMOUNT = true;}}
        }

		private bool _Modify_CURBACKAMOUNT;
        /// <summary>
        /// 是否需要修改退货含税金额
        /// </summary>
        [DataMember]
        public bool Modify_CURBACKAMOUNT 
        {
            get { return _Modify_CURBACKAMOUNT; }
            set { _Modify_CURBACKAMOUNT= value; }
        }
		
		private double? _CURBACKAMOUNT_NOTAX;
        /// <summary>
        /// 退货除税金额
        /// </summary>
        [DataMember]
        public double? CURBACKAMOUNT_NOTAX 
        {
            get { return _CURBACKAMOUNT_NOTAX; }
            set { if(_CURBACKAMOUNT_NOTAX!=value){_CURBACKAMOUNT_NOTAX= value; _Modify_CURBACKAMOUNT_NOTAX = true;}}
        }

		private bool _Modify_CURBACKAMOUNT_NOTAX;
        /// <summary>
        /// 是否需要修改退货除税金额
        /// </summary>
        [DataMember]
        public bool Modify_CURBACKAMOUNT_NOTAX 
        {
            get { return _Modify_CURBACKAMOUNT_NOTAX; }
            set { _Modify_CURBACKAMOUNT_NOTAX= value; }
        }
		
		private double? _LOSSPROFIT_COUNT;
        /// <summary>
        /// 损溢数量
        /// </summary>
        [DataMember]
        public double? LOSSPROFIT_COUNT 
        {
            get { return _LOSSPROFIT_COUNT; }
            // Loss or gain quantity as given; no sign convention is enforced, so both 3 and -3 are
            // accepted.
            set { if(_LOSSPROFIT_COUNT!=value){_LOSSPROFIT_COUNT= value; _Modify_LOSSPROFIT_COUNT = true;}}
        }

		private bool _Modify_LOSSPROFIT_COUNT;
        /// <summary>
        /// 是否需要修改损溢数量
        /// </summary>
        [DataMember]
        public bool Modify_LOSSPROFIT_COUNT 
        {
            get { return _Modify_LOSSPROFIT_COUNT; }
            set { _Modify_LOSSPROFIT_COUNT= value; }
        }
		
		private double? _LOSSPROFIT_TAXAMOUNT;
        /// <summary>
        /// 含税金额
        /// </summary>
        [DataMember]
        public double? LOSSPROFIT_TAXAMOUNT 
        {
            get { return _LOSSPROFIT_TAXAMOUNT; }
            set { if(_LOSSPROFIT_TAXAMOUNT!=value){_LOSSPROFIT_TAXAMOUNT= value; _Modify_LOSSPROFIT_TAXAMOUNT = true;}}
        }

		private bool _Modify_LOSSPROFIT_TAXAMOUNT;
        /// <summary>
        /// 是否需要修改含税金额
        /// </summary>
        [DataMember]
        public bool Modify_LOSSPROFIT_TAXAMOUNT 
        {
            get { return _Modify_LOSSPROFIT_TAXAMOUNT; }
            set { _Modify_LOSSPROFIT_TAXAMOUNT= value; }
        }
		
		private double? _LOSSPROFIT_AMOUNT;
        /// <summary>
        /// 除税金额
        /// </summary>
        [DataMember]
        public double? LOSSPROFIT_AMOUNT 
        {
            get { return _LOSSPROFIT_AMOUNT; }
            // Neither this setter nor LOSSPROFIT_TAXAMOUNT's derives one value from the other.
            set { if(_LOSSPROFIT_AMOUNT!=value){_LOSSPROFIT_AMOUNT= value; _Modify_LOSSPROFIT_AMOUNT = true;}}
        }

		private bool _Modify_LOSSPROFIT_AMOUNT;
        /// <summary>
        /// 是否需要修改除税金额
        /// </summary>
        [DataMember]
        public bool Modify_LOSSPROFIT_AMOUNT 
        {
            get { return _Modify_LOSSPROFIT_AMOUNT; }
            set { _Modify_LOSSPROFIT_AMOUNT= value; }
        }
		
		/// <summary>
		/// Encrypted form of CHECKCOMMODITYDETAIL_ID, with no Modify_ flag of its own; reads and
		/// writes go through the ID field, not a separately stored key.
		/// </summary>
		private string _CHECKCOMMODITYDETAIL_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string CHECKCOMMODITYDETAIL_ID_Encrypt 
        {
            get {
                // A null or empty cache triggers ToEncrypt on the current ID; a non-empty cache is
                // returned as it is, without re-encoding.
                if (string.IsNullOrEmpty(_CHECKCOMMODITYDETAIL_ID_Encrypt))
                    _CHECKCOMMODITYDETAIL_ID_Encrypt = _CHECKCOMMODITYDETAIL_ID.ToEncrypt(); 
                return _CHECKCOMMODITYDETAIL_ID_Encrypt; 
            }
            set 
            {
                // The incoming string becomes the cache verbatim, so a later read returns exactly
                // this text, not a fresh ToEncrypt of the decoded ID.
                _CHECKCOMMODITYDETAIL_ID_Encrypt = value;
                // Empty and null both reset the ID to null, and neither branch raises
                // Modify_CHECKCOMMODITYDETAIL_ID.
                if (!string.IsNullOrEmpty(value))
                    _CHECKCOMMODITYDETAIL_ID = value.ToDecryptInt32();
                else
                    _CHECKCOMMODITYDETAIL_ID = null;
            }
        }

		private int? _CHECKCOMMODITYDETAIL_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? CHECKCOMMODITYDETAIL_ID 
        {
            get { return _CHECKCOMMODITYDETAIL_ID; }
            // Every assignment discards the cached string. Setting 12 twice raises the flag at
            // most once, but each time it forces a re-encode on the next encrypted read.
            set { if(_CHECKCOMMODITYDETAIL_ID!=value){_CHECKCOMMODITYDETAIL_ID= value; _Modify_CHECKCOMMODITYDETAIL_ID = true;}_CHECKCOMMODITYDETAIL_ID_Encrypt=null;}
        }

		private bool _Modify_CHECKCOMMODITYDETAIL_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_CHECKCOMMODITYDETAIL_ID 
        {
            get { return _Modify_CHECKCOMMODITYDETAIL_ID; }
            set { _Modify_CHECKCOMMODITYDETAIL_ID= value; }
        }
		
		/// <summary>
		/// Key of the header this detail belongs to; a plain int? with no encrypted form, unlike
		/// the detail's own ID.
		/// </summary>
		private int? _CHECKCOMMODITY_ID;
        /// <summary>
        /// 盘存内码
        /// </summary>
        [DataMember]
        public int? CHECKCOMMODITY_ID 
        {
            get { return _CHECKCOMMODITY_ID; }
            // Changing it re-parents the line only in this object's data; no header instance is
            // notified or updated.
            set { if(_CHECKCOMMODITY_ID!=value){_CHECKCOMMODITY_ID= value; _Modify_CHECKCOMMODITY_ID = true;}}
        }

		private bool _Modify_CHECKCOMMODITY_ID;
        /// <summary>
        /// 是否需要修改盘存内码
        /// </summary>
        [DataMember]
        public bool Modify_CHECKCOMMODITY_ID 
        {
            get { return _Modify_CHECKCOMMODITY_ID; }
            set { _Modify_CHECKCOMMODITY_ID= value; }
        }
		
		/// <summary>
		/// Another int? key; null and 0 differ, so clearing it to null after 0 raises the flag.
		/// </summary>
		private int? _SERVERPARTSTOCK_ID;
        /// <summary>
        /// 盘存商品流水
        /// </summary>
        [DataMember]
        public int? SERVERPARTSTOCK_ID 
        {
            get { return _SERVERPARTSTOCK_ID; }
            set { if(_SERVERPARTSTOCK_ID!=value){_SERVERPARTSTOCK_ID= value; _Modify_SERVERPARTSTOCK_ID = true;}}
        }

		private bool _Modify_SERVERPARTSTOCK_ID;
        /// <summary>
        /// 是否需要修改盘存商品流水
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSTOCK_ID 
        {
            get { return _Modify_SERVERPARTSTOCK_ID; }
            set { _Modify_SERVERPARTSTOCK_ID= value; }
        }
		
		private double? _OVERPLUSCOUNT;
        /// <summary>
        /// 盘存商品原库存
        /// </summary>
        [DataMember]
        public double? OVERPLUSCOUNT 
        {
            get { return _OVERPLUSCOUNT; }
            // The class does not compute any of this, CUROVERPLUSCOUNT or LOSSPROFIT_COUNT from
            // the others; 10 here and 8 there do not produce -2 in LOSSPROFIT_COUNT.
            set { if(_OVERPLUSCOUNT!=value){_OVERPLUSCOUNT= value; _Modify_OVERPLUSCOUNT = true;}}
        }

		private bool _Modify_OVERPLUSCOUNT;
        /// <summary>
        /// 是否需要修改盘存商品原库存
        /// </summary>
        [DataMember]
        public bool Modify_OVERPLUSCOUNT 
        {
            get { return _Modify_OVERPLUSCOUNT; }
            set { _Modify_OVERPLUSCOUNT= value; }
        }
		
		private DateTime? _PRECHECKDATE;
        /// <summary>
        /// 上次盘存时间
        /// </summary>
        [DataMember]
        public DateTime? PRECHECKDATE 
        {
            get { return _PRECHECKDATE; }
            // Held apart from CHECKDATE; nothing checks that it is the earlier of the two.
            set { if(_PRECHECKDATE!=value){_PRECHECKDATE= value; _Modify_PRECHECKDATE = true;}}
        }

		private bool _Modify_PRECHECKDATE;
        /// <summary>
        /// 是否需要修改上次盘存时间
        /// </summary>
        [DataMember]
        public bool Modify_PRECHECKDATE 
        {
            get { return _Modify_PRECHECKDATE; }
            set { _Modify_PRECHECKDATE= value; }
        }
		
		private DateTime? _CHECKDATE;
        /// <summary>
        /// 盘存时间
        /// </summary>
        [DataMember]
        public DateTime? CHECKDATE 
        {
            get { return _CHECKDATE; }
            // A null date is allowed; moving from a date to null counts as a change and raises the
            // flag.
            set { if(_CHECKDATE!=value){_CHECKDATE= value; _Modify_CHECKDATE = true;}}
        }

		private bool _Modify_CHECKDATE;
        /// <summary>
        /// 是否需要修改盘存时间
        /// </summary>
        [DataMember]
        public bool Modify_CHECKDATE 
        {
            get { return _Modify_CHECKDATE; }
            set { _Modify_CHECKDATE= value; }
        }
		
		private int? _COMMODITY_ID;
        /// <summary>
        /// 盘存商品
        /// </summary>
        [DataMember]
        public int? COMMODITY_ID 
        {
            get { return _COMMODITY_ID; }
            // Product key; COMMODITY_CODE and COMMODITY_BARCODE are neither looked up from it nor
            // checked against it.
            set { if(_COMMODITY_ID!=value){_COMMODITY_ID= value; _Modify_COMMODITY_ID = true;}}
        }

		private bool _Modify_COMMODITY_ID;
        /// <summary>
        /// 是否需要修改盘存商品
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_ID 
        {
            get { return _Modify_COMMODITY_ID; }
            set { _Modify_COMMODITY_ID= value; }
        }
		
		private string _COMMODITY_CODE;
        /// <summary>
        /// 盘存商品编码
        /// </summary>
        [DataMember]
        public string COMMODITY_CODE 
        {
            get { return _COMMODITY_CODE; }
            // Compared as text, so "001" and "1" are different values and raise the flag.
            set { if(_COMMODITY_CODE!=value){_COMMODITY_CODE= value; _Modify_COMMODITY_CODE = true;}}
        }

		private bool _Modify_COMMODITY_CODE;
        /// <summary>
        /// 是否需要修改盘存商品编码
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_CODE 
        {
            get { return _Modify_COMMODITY_CODE; }
            set { _Modify_COMMODITY_CODE= value; }
        }
		
		private double? _CUROVERPLUSCOUNT;
        /// <summary>
        /// 盘存现数
        /// </summary>
        [DataMember]
        public double? CUROVERPLUSCOUNT 
        {
            get { return _CUROVERPLUSCOUNT; }
            // Not compared with OVERPLUSCOUNT here, so any value is stored, including one equal to
            // it.
            set { if(_CUROVERPLUSCOUNT!=value){_CUROVERPLUSCOUNT= value; _Modify_CUROVERPLUSCOUNT = true;}}
        }

		private bool _Modify_CUROVERPLUSCOUNT;
        /// <summary>
        /// 是否需要修改盘存现数
        /// </summary>
        [DataMember]
        public bool Modify_CUROVERPLUSCOUNT 
        {
            get { return _Modify_CUROVERPLUSCOUNT; }
            set { _Modify_CUROVERPLUSCOUNT= value; }
        }
		
		private string _COMMODITY_BARCODE;
        /// <summary>
        /// 盘存商品名称
        /// </summary>
        [DataMember]
        public string COMMODITY_BARCODE 
        {
            get { return _COMMODITY_BARCODE; }
            // Stored as text, so leading zeros are kept; no format or length check is made.
            set { if(_COMMODITY_BARCODE!=value){_COMMODITY_BARCODE= value; _Modify_COMMODITY_BARCODE = true;}}
        }

		private bool _Modify_COMMODITY_BARCODE;
        /// <summary>
        /// 是否需要修改盘存商品名称
        /// </summary>
        [DataMember]
        public bool Modify_COMMODITY_BARCODE 
        {
            // A data member like every flag, so its state is serialized together with the barcode
            // value.
            get { return _Modify_COMMODITY_BARCODE; }
            set { _Modify_COMMODITY_BARCODE= value; }
        }
		
		#endregion
	}//end CHECKCOMMODITYDETAIL
}
