/*
 * Holds one raw-material transfer record as a data contract: an original and a current set of ID,
 * type ID, name, barcode, unit, unit count, count and price, plus several other IDs, an operator,
 * a time and a state. Each property other than the encrypted ID has a Modify_ flag that its setter
 * raises only when the new value differs. The flags are data members, so the set of changed fields
 * travels with the record. The record ID also has an encrypted twin: reading it builds and caches
 * the encoded form, writing it decodes back into the ID, and writing the ID clears that cache.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 原材料信息转换表
    /// </summary>
    [DataContract]
    public class RAWMATERIAL_TRANSFER: IRAWMATERIAL_TRANSFER,IModifyRAWMATERIAL_TRANSFER
    {
		#region 属性
		/// <summary>
		/// Cache of the encrypted ID. Null or empty means the getter rebuilds it from
		/// _RAWMATERIAL_TRANSFER_ID on the next read.
		/// </summary>
		private string _RAWMATERIAL_TRANSFER_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_TRANSFER_ID_Encrypt 
        {
            // Reading has a side effect: it fills the cache, so serializing the record writes the
            // encoded ID alongside the plain one.
            get {
                // Only a null or empty cache is rebuilt. Once filled, the same string is returned
                // until a write to this property or to RAWMATERIAL_TRANSFER_ID replaces or clears
                // it.
                if (string.IsNullOrEmpty(_RAWMATERIAL_TRANSFER_ID_Encrypt))
                    _RAWMATERIAL_TRANSFER_ID_Encrypt = _RAWMATERIAL_TRANSFER_ID.ToEncrypt(); 
                return _RAWMATERIAL_TRANSFER_ID_Encrypt; 
            }
            set 
            {
                // The cache is written before decoding, so the getter hands back exactly the
                // string that was passed in, not a fresh encoding of the decoded ID.
                _RAWMATERIAL_TRANSFER_ID_Encrypt = value;
                // A non-empty string is decoded straight into the backing field. This leaves
                // Modify_RAWMATERIAL_TRANSFER_ID untouched and does not clear the cache. A null or
                // empty string clears the ID instead of being decoded. On receipt through
                // DataContractSerializer, members without an Order are applied in ordinal name
                // order, so when this member is present its setter runs after
                // RAWMATERIAL_TRANSFER_ID and decides the ID.
                if (!string.IsNullOrEmpty(value))
                    _RAWMATERIAL_TRANSFER_ID = value.ToDecryptInt32();
                else
                    _RAWMATERIAL_TRANSFER_ID = null;
            }
        }

		private int? _RAWMATERIAL_TRANSFER_ID;
        /// <summary>
        /// 表内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_TRANSFER_ID 
        {
            get { return _RAWMATERIAL_TRANSFER_ID; }
            // The flag is raised only on a real change, but the encrypted cache is cleared on
            // every write. Example: with the ID at 5, assigning 5 leaves the flag as it was and
            // empties the cache, so the next read of RAWMATERIAL_TRANSFER_ID_Encrypt encodes 5
            // again. Modify_RAWMATERIAL_TRANSFER_ID sorts before this member, so a received
            // non-null ID raises the flag whatever flag was sent.
            set { if(_RAWMATERIAL_TRANSFER_ID!=value){_RAWMATERIAL_TRANSFER_ID= value; _Modify_RAWMATERIAL_TRANSFER_ID = true;}_RAWMATERIAL_TRANSFER_ID_Encrypt=null;}
        }

		/// <summary>
		/// No setter ever lowers a flag; only an assignment through Modify_RAWMATERIAL_TRANSFER_ID
		/// does. A field set back to its old value therefore still reads as modified.
		/// </summary>
		private bool _Modify_RAWMATERIAL_TRANSFER_ID;
        /// <summary>
        /// 是否需要修改表内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TRANSFER_ID 
        {
            get { return _Modify_RAWMATERIAL_TRANSFER_ID; }
            // Plain assignment with no side effects, so callers can clear or set the flag by hand.
            set { _Modify_RAWMATERIAL_TRANSFER_ID= value; }
        }
		
		private int? _INSALES_STATISTIC_ID;
        /// <summary>
        /// 进销存报表内码
        /// </summary>
        [DataMember]
        public int? INSALES_STATISTIC_ID 
        {
            get { return _INSALES_STATISTIC_ID; }
            // Nullable comparison treats null and 0 as different values: null to 0 raises the
            // flag, while 0 to 0 does not. This member and CHECKRAWMATERIAL_ID sort before their
            // Modify_ flags, so on receipt the flag sent with them is applied last and wins.
            set { if(_INSALES_STATISTIC_ID!=value){_INSALES_STATISTIC_ID= value; _Modify_INSALES_STATISTIC_ID = true;}}
        }

		private bool _Modify_INSALES_STATISTIC_ID;
        /// <summary>
        /// 是否需要修改进销存报表内码
        /// </summary>
        [DataMember]
        public bool Modify_INSALES_STATISTIC_ID 
        {
            get { return _Modify_INSALES_STATISTIC_ID; }
            set { _Modify_INSALES_STATISTIC_ID= value; }
        }
		
		private int? _CHECKRAWMATERIAL_ID;
        /// <summary>
        /// 盘点内码
        /// </summary>
        [DataMember]
        public int? CHECKRAWMATERIAL_ID 
        {
            get { return _CHECKRAWMATERIAL_ID; }
            set { if(_CHECKRAWMATERIAL_ID!=value){_CHECKRAWMATERIAL_ID= value; _Modify_CHECKRAWMATERIAL_ID = true;}}
        }

		private bool _Modify_CHECKRAWMATERIAL_ID;
        /// <summary>
        /// 是否需要修改盘点内码
        /// </summary>
        [DataMember]
        public bool Modify_CHECKRAWMATERIAL_ID 
        {
            get { return _Modify_CHECKRAWMATERIAL_ID; }
            set { _Modify_CHECKRAWMATERIAL_ID= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区内码
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // SERVERPART_ID sorts after Modify_SERVERPART_ID, as every RAWMATERIAL_, STAFF_ and
            // OPERATE_DATE member sorts after its own flag. On receipt, a non-null value here
            // therefore raises the flag even when the flag sent was false.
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
		
		private int? _RAWMATERIAL_ORIID;
        /// <summary>
        /// 原材料原内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_ORIID 
        {
            get { return _RAWMATERIAL_ORIID; }
            // The original and current IDs are separate fields. Setting one never touches the
            // other or any of the CUR values.
            set { if(_RAWMATERIAL_ORIID!=value){_RAWMATERIAL_ORIID= value; _Modify_RAWMATERIAL_ORIID = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORIID;
        /// <summary>
        /// 是否需要修改原材料原内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORIID 
        {
            get { return _Modify_RAWMATERIAL_ORIID; }
            set { _Modify_RAWMATERIAL_ORIID= value; }
        }
		
		private int? _RAWMATERIAL_ORITYPEID;
        /// <summary>
        /// 原类型内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_ORITYPEID 
        {
            get { return _RAWMATERIAL_ORITYPEID; }
            set { if(_RAWMATERIAL_ORITYPEID!=value){_RAWMATERIAL_ORITYPEID= value; _Modify_RAWMATERIAL_ORITYPEID = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORITYPEID;
        /// <summary>
        /// 是否需要修改原类型内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORITYPEID 
        {
            get { return _Modify_RAWMATERIAL_ORITYPEID; }
            set { _Modify_RAWMATERIAL_ORITYPEID= value; }
        }
		
		private string _RAWMATERIAL_ORINAME;
        /// <summary>
        /// 原名称
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_ORINAME 
        {
            get { return _RAWMATERIAL_ORINAME; }
            // Strings compare by value and ordinally, and null differs from an empty string, so
            // switching between null and empty counts as a change.
            set { if(_RAWMATERIAL_ORINAME!=value){_RAWMATERIAL_ORINAME= value; _Modify_RAWMATERIAL_ORINAME = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORINAME;
        /// <summary>
        /// 是否需要修改原名称
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORINAME 
        {
            get { return _Modify_RAWMATERIAL_ORINAME; }
            set { _Modify_RAWMATERIAL_ORINAME= value; }
        }
		
		private string _RAWMATERIAL_ORIBARCODE;
        /// <summary>
        /// 原条码
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_ORIBARCODE 
        {
            get { return _RAWMATERIAL_ORIBARCODE; }
            set { if(_RAWMATERIAL_ORIBARCODE!=value){_RAWMATERIAL_ORIBARCODE= value; _Modify_RAWMATERIAL_ORIBARCODE = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORIBARCODE;
        /// <summary>
        /// 是否需要修改原条码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORIBARCODE 
        {
            get { return _Modify_RAWMATERIAL_ORIBARCODE; }
            set { _Modify_RAWMATERIAL_ORIBARCODE= value; }
        }
		
		private string _RAWMATERIAL_ORIRULE;
        /// <summary>
        /// 采购单位
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_ORIRULE 
        {
            get { return _RAWMATERIAL_ORIRULE; }
            set { if(_RAWMATERIAL_ORIRULE!=value){_RAWMATERIAL_ORIRULE= value; _Modify_RAWMATERIAL_ORIRULE = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORIRULE;
        /// <summary>
        /// 是否需要修改采购单位
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORIRULE 
        {
            get { return _Modify_RAWMATERIAL_ORIRULE; }
            set { _Modify_RAWMATERIAL_ORIRULE= value; }
        }
		
		private string _RAWMATERIAL_ORIUNIT;
        /// <summary>
        /// 原结存单位
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_ORIUNIT 
        {
            get { return _RAWMATERIAL_ORIUNIT; }
            set { if(_RAWMATERIAL_ORIUNIT!=value){_RAWMATERIAL_ORIUNIT= value; _Modify_RAWMATERIAL_ORIUNIT = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORIUNIT;
        /// <summary>
        /// 是否需要修改原结存单位
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORIUNIT 
        {
            get { return _Modify_RAWMATERIAL_ORIUNIT; }
            set { _Modify_RAWMATERIAL_ORIUNIT= value; }
        }
		
		private double? _RAWMATERIAL_ORIUNITCOUNT;
        /// <summary>
        /// 原折算数量
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_ORIUNITCOUNT 
        {
            get { return _RAWMATERIAL_ORIUNITCOUNT; }
            // A double? is compared exactly. A result such as 0.1 + 0.2 differs from a stored 0.3
            // and raises the flag. NaN never equals itself, so assigning NaN always raises it.
            set { if(_RAWMATERIAL_ORIUNITCOUNT!=value){_RAWMATERIAL_ORIUNITCOUNT= value; _Modify_RAWMATERIAL_ORIUNITCOUNT = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORIUNITCOUNT;
        /// <summary>
        /// 是否需要修改原折算数量
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORIUNITCOUNT 
        {
            get { return _Modify_RAWMATERIAL_ORIUNITCOUNT; }
            set { _Modify_RAWMATERIAL_ORIUNITCOUNT= value; }
        }
		
		private double? _RAWMATERIAL_ORICOUNT;
        /// <summary>
        /// 原结存数量
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_ORICOUNT 
        {
            get { return _RAWMATERIAL_ORICOUNT; }
            // Count, unit count and price are stored independently. Nothing here multiplies or
            // converts between them, so they can disagree.
            set { if(_RAWMATERIAL_ORICOUNT!=value){_RAWMATERIAL_ORICOUNT= value; _Modify_RAWMATERIAL_ORICOUNT = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORICOUNT;
        /// <summary>
        /// 是否需要修改原结存数量
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORICOUNT 
        {
            get { return _Modify_RAWMATERIAL_ORICOUNT; }
            set { _Modify_RAWMATERIAL_ORICOUNT= value; }
        }
		
		private double? _RAWMATERIAL_ORIPRICE;
        /// <summary>
        /// 原成本单价
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_ORIPRICE 
        {
            get { return _RAWMATERIAL_ORIPRICE; }
            set { if(_RAWMATERIAL_ORIPRICE!=value){_RAWMATERIAL_ORIPRICE= value; _Modify_RAWMATERIAL_ORIPRICE = true;}}
        }

		private bool _Modify_RAWMATERIAL_ORIPRICE;
        /// <summary>
        /// 是否需要修改原成本单价
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ORIPRICE 
        {
            get { return _Modify_RAWMATERIAL_ORIPRICE; }
            set { _Modify_RAWMATERIAL_ORIPRICE= value; }
        }
		
		private int? _RAWMATERIAL_CURID;
        /// <summary>
        /// 原材料现内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_CURID 
        {
            get { return _RAWMATERIAL_CURID; }
            // This follows the same change rule as RAWMATERIAL_ORIID, and the current ID is not
            // checked against the original one.
            set { if(_RAWMATERIAL_CURID!=value){_RAWMATERIAL_CURID= value; _Modify_RAWMATERIAL_CURID = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURID;
        /// <summary>
        /// 是否需要修改原材料现内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURID 
        {
            get { return _Modify_RAWMATERIAL_CURID; }
            set { _Modify_RAWMATERIAL_CURID= value; }
        }
		
		private int? _RAWMATERIAL_CURTYPEID;
        /// <summary>
        /// 现类型内码
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_CURTYPEID 
        {
            get { return _RAWMATERIAL_CURTYPEID; }
            set { if(_RAWMATERIAL_CURTYPEID!=value){_RAWMATERIAL_CURTYPEID= value; _Modify_RAWMATERIAL_CURTYPEID = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURTYPEID;
        /// <summary>
        /// 是否需要修改现类型内码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURTYPEID 
        {
            get { return _Modify_RAWMATERIAL_CURTYPEID; }
            set { _Modify_RAWMATERIAL_CURTYPEID= value; }
        }
		
		private string _RAWMATERIAL_CURNAME;
        /// <summary>
        /// 现名称
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_CURNAME 
        {
            get { return _RAWMATERIAL_CURNAME; }
            set { if(_RAWMATERIAL_CURNAME!=value){_RAWMATERIAL_CURNAME= value; _Modify_RAWMATERIAL_CURNAME = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURNAME;
        /// <summary>
        /// 是否需要修改现名称
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURNAME 
        {
            get { return _Modify_RAWMATERIAL_CURNAME; }
            set { _Modify_RAWMATERIAL_CURNAME= value; }
        }
		
		private string _RAWMATERIAL_CURBARCODE;
        /// <summary>
        /// 现条码
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_CURBARCODE 
        {
            get { return _RAWMATERIAL_CURBARCODE; }
            set { if(_RAWMATERIAL_CURBARCODE!=value){_RAWMATERIAL_CURBARCODE= value; _Modify_RAWMATERIAL_CURBARCODE = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURBARCODE;
        /// <summary>
        /// 是否需要修改现条码
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURBARCODE 
        {
            get { return _Modify_RAWMATERIAL_CURBARCODE; }
            set { _Modify_RAWMATERIAL_CURBARCODE= value; }
        }
		
		private string _RAWMATERIAL_CURUNIT;
        /// <summary>
        /// 现结存单位
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_CURUNIT 
        {
            get { return _RAWMATERIAL_CURUNIT; }
            // The comparison is ordinal, so a unit string that differs only in letter case still
            // counts as a change.
            set { if(_RAWMATERIAL_CURUNIT!=value){_RAWMATERIAL_CURUNIT= value; _Modify_RAWMATERIAL_CURUNIT = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURUNIT;
        /// <summary>
        /// 是否需要修改现结存单位
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURUNIT 
        {
            get { return _Modify_RAWMATERIAL_CURUNIT; }
            set { _Modify_RAWMATERIAL_CURUNIT= value; }
        }
		
		private double? _RAWMATERIAL_CURUNITCOUNT;
        /// <summary>
        /// 现折算数量
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_CURUNITCOUNT 
        {
            get { return _RAWMATERIAL_CURUNITCOUNT; }
            set { if(_RAWMATERIAL_CURUNITCOUNT!=value){_RAWMATERIAL_CURUNITCOUNT= value; _Modify_RAWMATERIAL_CURUNITCOUNT = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURUNITCOUNT;
        /// <summary>
        /// 是否需要修改现折算数量
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURUNITCOUNT 
        {
            get { return _Modify_RAWMATERIAL_CURUNITCOUNT; }
            set { _Modify_RAWMATERIAL_CURUNITCOUNT= value; }
        }
		
		private double? _RAWMATERIAL_CURCOUNT;
        /// <summary>
        /// 现结存数量
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_CURCOUNT 
        {
            get { return _RAWMATERIAL_CURCOUNT; }
            set { if(_RAWMATERIAL_CURCOUNT!=value){_RAWMATERIAL_CURCOUNT= value; _Modify_RAWMATERIAL_CURCOUNT = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURCOUNT;
        /// <summary>
        /// 是否需要修改现结存数量
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURCOUNT 
        {
            get { return _Modify_RAWMATERIAL_CURCOUNT; }
            set { _Modify_RAWMATERIAL_CURCOUNT= value; }
        }
		
		private double? _RAWMATERIAL_CURPRICE;
        /// <summary>
        /// 现成本单价
        /// </summary>
        [DataMember]
        public double? RAWMATERIAL_CURPRICE 
        {
            get { return _RAWMATERIAL_CURPRICE; }
            set { if(_RAWMATERIAL_CURPRICE!=value){_RAWMATERIAL_CURPRICE= value; _Modify_RAWMATERIAL_CURPRICE = true;}}
        }

		private bool _Modify_RAWMATERIAL_CURPRICE;
        /// <summary>
        /// 是否需要修改现成本单价
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_CURPRICE 
        {
            get { return _Modify_RAWMATERIAL_CURPRICE; }
            set { _Modify_RAWMATERIAL_CURPRICE= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// 操作人内码
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // STAFF_ID and STAFF_NAME are independent: setting the ID neither fills in nor checks
            // the name.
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
        /// 操作人员
        /// </summary>
        [DataMember]
        public string STAFF_NAME 
        {
            get { return _STAFF_NAME; }
            set { if(_STAFF_NAME!=value){_STAFF_NAME= value; _Modify_STAFF_NAME = true;}}
        }

		private bool _Modify_STAFF_NAME;
        /// <summary>
        /// 是否需要修改操作人员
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
            // DateTime? equality compares ticks only, so a value that differs only in Kind does
            // not raise the flag.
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
		
		private int? _RAWMATERIAL_TRANSFER_STATE;
        /// <summary>
        /// 数据状态
        /// </summary>
        [DataMember]
        public int? RAWMATERIAL_TRANSFER_STATE 
        {
            get { return _RAWMATERIAL_TRANSFER_STATE; }
            // Any int or null is accepted, and no range of states is enforced here.
            set { if(_RAWMATERIAL_TRANSFER_STATE!=value){_RAWMATERIAL_TRANSFER_STATE= value; _Modify_RAWMATERIAL_TRANSFER_STATE = true;}}
        }

		private bool _Modify_RAWMATERIAL_TRANSFER_STATE;
        /// <summary>
        /// 是否需要修改数据状态
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TRANSFER_STATE 
        {
            get { return _Modify_RAWMATERIAL_TRANSFER_STATE; }
            // Like every flag in the record, this one stays set until it is assigned false here.
            set { _Modify_RAWMATERIAL_TRANSFER_STATE= value; }
        }
		
		#endregion
	}//end RAWMATERIAL_TRANSFER
}
