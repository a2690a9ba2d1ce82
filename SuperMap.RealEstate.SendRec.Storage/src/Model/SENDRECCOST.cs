/*
 * Holds one cost record as a set of nullable values, each paired with a Modify_ flag that its
 * setter raises when a differing value is assigned. A new instance starts with all values null and
 * all flags false, and flags go back to false only through their Modify_ properties. The
 * SENDRECCOST_ID key has a second, encrypted string form: reading it lazily builds and caches a
 * string from the integer, writing it decodes into the integer without raising the key's flag, and
 * assigning the integer discards the cached string. Standards, head counts and amounts are stored
 * independently; nothing here computes one from another.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 餐饮成本核算
    /// </summary>
    [DataContract]
    public class SENDRECCOST: ISENDRECCOST,IModifySENDRECCOST
    {
		#region 属性
		private string _SENDRECCOST_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string SENDRECCOST_ID_Encrypt 
        {
            get {
                // Null or empty means not yet built. For example, after SENDRECCOST_ID is set to
                // 7, the first read calls ToEncrypt on 7 and keeps the result for later reads.
                if (string.IsNullOrEmpty(_SENDRECCOST_ID_Encrypt))
                    _SENDRECCOST_ID_Encrypt = _SENDRECCOST_ID.ToEncrypt(); 
                return _SENDRECCOST_ID_Encrypt; 
            }
            set 
            {
                // The given string becomes the cached form as is, so a later read returns it
                // unchanged rather than re-encoding the decoded key.
                _SENDRECCOST_ID_Encrypt = value;
                // The key is written through its backing field, so Modify_SENDRECCOST_ID does not
                // change. A null or empty string clears the key to null.
                if (!string.IsNullOrEmpty(value))
                    _SENDRECCOST_ID = value.ToDecryptInt32();
                else
                    _SENDRECCOST_ID = null;
            }
        }

		private int? _SENDRECCOST_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? SENDRECCOST_ID 
        {
            get { return _SENDRECCOST_ID; }
            // The encrypted cache is reset even when the value is unchanged, which keeps the two
            // forms of the key consistent after any assignment.
            set { if(_SENDRECCOST_ID!=value){_SENDRECCOST_ID= value; _Modify_SENDRECCOST_ID = true;}_SENDRECCOST_ID_Encrypt=null;}
        }

		private bool _Modify_SENDRECCOST_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECCOST_ID 
        {
            get { return _Modify_SENDRECCOST_ID; }
            // Writing false here is the only way this flag returns to false, because the
            // SENDRECCOST_ID setter only ever sets it to true.
            set { _Modify_SENDRECCOST_ID= value; }
        }
		
		private int? _SERVERPART_ID;
        /// <summary>
        /// 服务区内码
        /// </summary>
        [DataMember]
        public int? SERVERPART_ID 
        {
            get { return _SERVERPART_ID; }
            // Null against a number counts as different, so assigning 3 to a fresh instance raises
            // the flag, while assigning null to a fresh instance does not.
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
		
		private int? _SERVERPARTSHOP_ID;
        /// <summary>
        /// 门店内码
        /// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID 
        {
            get { return _SERVERPARTSHOP_ID; }
            // A raised flag is sticky: going from 4 to 5 and back to 4 still leaves
            // Modify_SERVERPARTSHOP_ID true.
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
		
		private int? _CHECKRAWMATERIAL_ID;
        /// <summary>
        /// 餐饮盘点表内码
        /// </summary>
        [DataMember]
        public int? CHECKRAWMATERIAL_ID 
        {
            get { return _CHECKRAWMATERIAL_ID; }
            // Stored independently of the shop and service area ids, with no check that they
            // agree.
            set { if(_CHECKRAWMATERIAL_ID!=value){_CHECKRAWMATERIAL_ID= value; _Modify_CHECKRAWMATERIAL_ID = true;}}
        }

		private bool _Modify_CHECKRAWMATERIAL_ID;
        /// <summary>
        /// 是否需要修改餐饮盘点表内码
        /// </summary>
        [DataMember]
        public bool Modify_CHECKRAWMATERIAL_ID 
        {
            get { return _Modify_CHECKRAWMATERIAL_ID; }
            set { _Modify_CHECKRAWMATERIAL_ID= value; }
        }
		
		private int? _STATISTICS_MONTH;
        /// <summary>
        /// 结算月份
        /// </summary>
        [DataMember]
        public int? STATISTICS_MONTH 
        {
            get { return _STATISTICS_MONTH; }
            // Kept as a plain nullable int, with no format or range validation.
            set { if(_STATISTICS_MONTH!=value){_STATISTICS_MONTH= value; _Modify_STATISTICS_MONTH = true;}}
        }

		private bool _Modify_STATISTICS_MONTH;
        /// <summary>
        /// 是否需要修改结算月份
        /// </summary>
        [DataMember]
        public bool Modify_STATISTICS_MONTH 
        {
            get { return _Modify_STATISTICS_MONTH; }
            set { _Modify_STATISTICS_MONTH= value; }
        }
		
		private double? _TAX_DEDUCTION;
        /// <summary>
        /// 抵扣税金
        /// </summary>
        [DataMember]
        public double? TAX_DEDUCTION 
        {
            get { return _TAX_DEDUCTION; }
            // A NaN value is unequal to itself under the lifted comparison, so assigning NaN
            // raises the flag every time, even over an existing NaN.
            set { if(_TAX_DEDUCTION!=value){_TAX_DEDUCTION= value; _Modify_TAX_DEDUCTION = true;}}
        }

		private bool _Modify_TAX_DEDUCTION;
        /// <summary>
        /// 是否需要修改抵扣税金
        /// </summary>
        [DataMember]
        public bool Modify_TAX_DEDUCTION 
        {
            get { return _Modify_TAX_DEDUCTION; }
            set { _Modify_TAX_DEDUCTION= value; }
        }
		
		private double? _STAFFMEAL_STANDARD;
        /// <summary>
        /// 员工餐标准
        /// </summary>
        [DataMember]
        public double? STAFFMEAL_STANDARD 
        {
            get { return _STAFFMEAL_STANDARD; }
            // Only a differing value marks the field. For example, 15.0 replacing 15.0 leaves the
            // flag alone, while 15.0 replacing null raises it.
            set { if(_STAFFMEAL_STANDARD!=value){_STAFFMEAL_STANDARD= value; _Modify_STAFFMEAL_STANDARD = true;}}
        }

		private bool _Modify_STAFFMEAL_STANDARD;
        /// <summary>
        /// 是否需要修改员工餐标准
        /// </summary>
        [DataMember]
        public bool Modify_STAFFMEAL_STANDARD 
        {
            get { return _Modify_STAFFMEAL_STANDARD; }
            set { _Modify_STAFFMEAL_STANDARD= value; }
        }
		
		private int? _ATTENDANCE_NUM;
        /// <summary>
        /// 考勤人数
        /// </summary>
        [DataMember]
        public int? ATTENDANCE_NUM 
        {
            get { return _ATTENDANCE_NUM; }
            // Negative and zero counts are accepted as ordinary values; only inequality with the
            // stored value matters for the flag.
            set { if(_ATTENDANCE_NUM!=value){_ATTENDANCE_NUM= value; _Modify_ATTENDANCE_NUM = true;}}
        }

		private bool _Modify_ATTENDANCE_NUM;
        /// <summary>
        /// 是否需要修改考勤人数
        /// </summary>
        [DataMember]
        public bool Modify_ATTENDANCE_NUM 
        {
            get { return _Modify_ATTENDANCE_NUM; }
            set { _Modify_ATTENDANCE_NUM= value; }
        }
		
		private double? _STAFFMEAL_AMOUNT;
        /// <summary>
        /// 员工餐费
        /// </summary>
        [DataMember]
        public double? STAFFMEAL_AMOUNT 
        {
            get { return _STAFFMEAL_AMOUNT; }
            // Stored as given. Nothing in this class derives it from STAFFMEAL_STANDARD and
            // ATTENDANCE_NUM, so changing those leaves this amount and its flag untouched.
            set { if(_STAFFMEAL_AMOUNT!=value){_STAFFMEAL_AMOUNT= value; _Modify_STAFFMEAL_AMOUNT = true;}}
        }

		private bool _Modify_STAFFMEAL_AMOUNT;
        /// <summary>
        /// 是否需要修改员工餐费
        /// </summary>
        [DataMember]
        public bool Modify_STAFFMEAL_AMOUNT 
        {
            get { return _Modify_STAFFMEAL_AMOUNT; }
            set { _Modify_STAFFMEAL_AMOUNT= value; }
        }
		
		private double? _RECEPTIONMEAL_STANDARD;
        /// <summary>
        /// 接待餐标准
        /// </summary>
        [DataMember]
        public double? RECEPTIONMEAL_STANDARD 
        {
            get { return _RECEPTIONMEAL_STANDARD; }
            // Follows the same change rule as the other doubles: 0.0 and -0.0 compare equal, so
            // switching between them does not raise the flag.
            set { if(_RECEPTIONMEAL_STANDARD!=value){_RECEPTIONMEAL_STANDARD= value; _Modify_RECEPTIONMEAL_STANDARD = true;}}
        }

		private bool _Modify_RECEPTIONMEAL_STANDARD;
        /// <summary>
        /// 是否需要修改接待餐标准
        /// </summary>
        [DataMember]
        public bool Modify_RECEPTIONMEAL_STANDARD 
        {
            get { return _Modify_RECEPTIONMEAL_STANDARD; }
            set { _Modify_RECEPTIONMEAL_STANDARD= value; }
        }
		
		private int? _RECEPTION_NUM;
        /// <summary>
        /// 接待人数
        /// </summary>
        [DataMember]
        public int? RECEPTION_NUM 
        {
            get { return _RECEPTION_NUM; }
            // Any int, including null, is accepted; the flag reflects only whether the value
            // changed.
            set { if(_RECEPTION_NUM!=value){_RECEPTION_NUM= value; _Modify_RECEPTION_NUM = true;}}
        }

		private bool _Modify_RECEPTION_NUM;
        /// <summary>
        /// 是否需要修改接待人数
        /// </summary>
        [DataMember]
        public bool Modify_RECEPTION_NUM 
        {
            get { return _Modify_RECEPTION_NUM; }
            set { _Modify_RECEPTION_NUM= value; }
        }
		
		private double? _RECEPTIONMEAL_AMOUNT;
        /// <summary>
        /// 接待餐费
        /// </summary>
        [DataMember]
        public double? RECEPTIONMEAL_AMOUNT 
        {
            get { return _RECEPTIONMEAL_AMOUNT; }
            // Set independently of RECEPTIONMEAL_STANDARD and RECEPTION_NUM; no total is
            // recomputed when those change.
            set { if(_RECEPTIONMEAL_AMOUNT!=value){_RECEPTIONMEAL_AMOUNT= value; _Modify_RECEPTIONMEAL_AMOUNT = true;}}
        }

		private bool _Modify_RECEPTIONMEAL_AMOUNT;
        /// <summary>
        /// 是否需要修改接待餐费
        /// </summary>
        [DataMember]
        public bool Modify_RECEPTIONMEAL_AMOUNT 
        {
            get { return _Modify_RECEPTIONMEAL_AMOUNT; }
            set { _Modify_RECEPTIONMEAL_AMOUNT= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// 操作人内码
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            // Nothing here ties this id to STAFF_NAME, so the two may be changed and flagged
            // separately.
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
            // String != compares contents, so an equal string from a different source leaves the
            // flag unchanged. Null and empty count as different.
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
            // DateTime equality uses ticks only, so a value differing only in Kind is treated as
            // unchanged.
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
		
		private string _SENDRECCOST_DESC;
        /// <summary>
        /// 备注说明
        /// </summary>
        [DataMember]
        public string SENDRECCOST_DESC 
        {
            get { return _SENDRECCOST_DESC; }
            // Follows the same content comparison as STAFF_NAME: going from null to the empty
            // string raises the flag.
            set { if(_SENDRECCOST_DESC!=value){_SENDRECCOST_DESC= value; _Modify_SENDRECCOST_DESC = true;}}
        }

		private bool _Modify_SENDRECCOST_DESC;
        /// <summary>
        /// 是否需要修改备注说明
        /// </summary>
        [DataMember]
        public bool Modify_SENDRECCOST_DESC 
        {
            get { return _Modify_SENDRECCOST_DESC; }
            set { _Modify_SENDRECCOST_DESC= value; }
        }
		
		private double? _RECEPTIONOUT_STANDARD;
        /// <summary>
        /// 外部接待餐标准
        /// </summary>
        [DataMember]
        public double? RECEPTIONOUT_STANDARD 
        {
            get { return _RECEPTIONOUT_STANDARD; }
            // Tracked separately from RECEPTIONMEAL_STANDARD, with its own flag and no link
            // between the two values.
            set { if(_RECEPTIONOUT_STANDARD!=value){_RECEPTIONOUT_STANDARD= value; _Modify_RECEPTIONOUT_STANDARD = true;}}
        }

		private bool _Modify_RECEPTIONOUT_STANDARD;
        /// <summary>
        /// 是否需要修改外部接待餐标准
        /// </summary>
        [DataMember]
        public bool Modify_RECEPTIONOUT_STANDARD 
        {
            get { return _Modify_RECEPTIONOUT_STANDARD; }
            set { _Modify_RECEPTIONOUT_STANDARD= value; }
        }
		
		private int? _RECEPTIONOUT_NUM;
        /// <summary>
        /// 外部接待人数
        /// </summary>
        [DataMember]
        public int? RECEPTIONOUT_NUM 
        {
            get { return _RECEPTIONOUT_NUM; }
            // A change from null to 0 raises the flag, because null and 0 compare as different.
            set { if(_RECEPTIONOUT_NUM!=value){_RECEPTIONOUT_NUM= value; _Modify_RECEPTIONOUT_NUM = true;}}
        }

		private bool _Modify_RECEPTIONOUT_NUM;
        /// <summary>
        /// 是否需要修改外部接待人数
        /// </summary>
        [DataMember]
        public bool Modify_RECEPTIONOUT_NUM 
        {
            get { return _Modify_RECEPTIONOUT_NUM; }
            set { _Modify_RECEPTIONOUT_NUM= value; }
        }
		
		private double? _RECEPTIONOUT_AMOUNT;
        /// <summary>
        /// 外部接待餐费
        /// </summary>
        [DataMember]
        public double? RECEPTIONOUT_AMOUNT 
        {
            get { return _RECEPTIONOUT_AMOUNT; }
            // Stored as given. Nothing computes it from RECEPTIONOUT_STANDARD and
            // RECEPTIONOUT_NUM, so those can change without touching this amount.
            set { if(_RECEPTIONOUT_AMOUNT!=value){_RECEPTIONOUT_AMOUNT= value; _Modify_RECEPTIONOUT_AMOUNT = true;}}
        }

		private bool _Modify_RECEPTIONOUT_AMOUNT;
        /// <summary>
        /// 是否需要修改外部接待餐费
        /// </summary>
        [DataMember]
        public bool Modify_RECEPTIONOUT_AMOUNT 
        {
            get { return _Modify_RECEPTIONOUT_AMOUNT; }
            // Assigning false clears tracking for this field alone; every other Modify_ flag keeps
            // its state.
            set { _Modify_RECEPTIONOUT_AMOUNT= value; }
        }
		
		#endregion
	}//end SENDRECCOST
}
