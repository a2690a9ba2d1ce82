/*
 * Holds the header of a single-material check as a serializable data contract, keeping each column
 * as a nullable value beside a bool Modify_ flag. The data setters raise a flag only when the
 * incoming value differs from the stored one, and they never lower it. The flags therefore show
 * which values received something new since they were last cleared through their Modify_
 * properties. The header key has two forms: CHECKRAWMATERIAL_ID, and CHECKRAWMATERIAL_ID_Encrypt,
 * which decrypts into the key when set and lazily encrypts and caches the key when read. Assigning
 * the key clears that cache, keeping the two in step. CHECKDETAIL carries a CHECKRAWMATERIAL_ID of
 * the same int? type.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;
namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// 单料检查表头实体类
	/// </summary>
	[DataContract]
	public class CHECKRAWMATERIAL:ICHECKRAWMATERIAL, IModifyCHECKRAWMATERIAL
	{
#region Public


/// <summary>
/// Cache of the encrypted header key, filled on first read and emptied whenever CHECKRAWMATERIAL_ID
/// is assigned.
/// </summary>
private string _CHECKRAWMATERIAL_ID_Encrypt;
private int? _CHECKRAWMATERIAL_ID;
private bool _Modify_CHECKRAWMATERIAL_ID;
private int? _SERVERPART_ID;
private bool _Modify_SERVERPART_ID;
private string _SERVERPART_NAME;
private bool _Modify_SERVERPART_NAME;
private int? _SERVERPARTSHOP_ID;
private bool _Modify_SERVERPARTSHOP_ID;
private string _SHOPNAME;
private bool _Modify_SHOPNAME;
private int? _CHECK_TYPE;
private bool _Modify_CHECK_TYPE;
/// <summary>
/// CHECKDATE and PRECHECKDATE are independent nullable dates; nothing here requires PRECHECKDATE to
/// be earlier than CHECKDATE.
/// </summary>
private DateTime? _CHECKDATE;
private bool _Modify_CHECKDATE;
private DateTime? _PRECHECKDATE;
private bool _Modify_PRECHECKDATE;
private string _CHECKPERSON;
private bool _Modify_CHECKPERSON;
private int? _CHECK_STATE;
private bool _Modify_CHECK_STATE;
private int? _PASSPORT_ID;
private bool _Modify_PASSPORT_ID;
private string _CHECKRAWMATERIAL_DESC;
private bool _Modify_CHECKRAWMATERIAL_DESC;
#region 模型
		/// <summary>
        /// 单料检查表头ID_Encrypt(绑定)
		/// </summary>
        [DataMember]
        public string CHECKRAWMATERIAL_ID_Encrypt
        {
            // The key field is written directly, so neither the key's change test nor its Modify
            // flag runs; the string is cached as given, and later reads return it unchanged rather
            // than re-encrypting.
            set
            {
                _CHECKRAWMATERIAL_ID_Encrypt = value;

                if (!string.IsNullOrEmpty(value))
                {
                    // The string is already cached before decryption runs, so if
                    // RealEstate_Extend.ToDecryptInt32 throws, the cache keeps the new string
                    // while the key keeps its old value.
                    _CHECKRAWMATERIAL_ID = System.RealEstate_Extend.ToDecryptInt32(value);
                }
                else
                {
                    _CHECKRAWMATERIAL_ID = null;
                }
            }
            get
            {
                // Cache miss on null or empty; e.g. after CHECKRAWMATERIAL_ID = 7 the cache is
                // null, so the first read encrypts 7 and later reads return that stored string
                // until the key is assigned again.
                if (string.IsNullOrEmpty(_CHECKRAWMATERIAL_ID_Encrypt))
                {
                    _CHECKRAWMATERIAL_ID_Encrypt = System.RealEstate_Extend.ToEncrypt(_CHECKRAWMATERIAL_ID);
                }

                return _CHECKRAWMATERIAL_ID_Encrypt;
            }
        }
		/// <summary>
		/// 单料检查表头ID
		/// </summary>
        [DataMember]
        public int? CHECKRAWMATERIAL_ID
        {
            set
            {
                if (_CHECKRAWMATERIAL_ID != value)
                {
                    _CHECKRAWMATERIAL_ID = value;

                    _Modify_CHECKRAWMATERIAL_ID = true;
                }

                // Cleared on every assignment, changed or not, so the encrypted string cannot lag
                // behind the key.
                _CHECKRAWMATERIAL_ID_Encrypt = null;
            }
            get
            {
                return _CHECKRAWMATERIAL_ID;
            }
        }

        /// <summary>
        /// 单料检查表头ID - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECKRAWMATERIAL_ID
        {
            // Writes the flag without looking at the key, so it can be lowered while the key still
            // holds a changed value.
            set
            {
                _Modify_CHECKRAWMATERIAL_ID = value;
            }
            get
            {
                return _Modify_CHECKRAWMATERIAL_ID;
            }
        }
		/// <summary>
		/// 服务部ID
		/// </summary>
        [DataMember]
        public int? SERVERPART_ID
        {
            set
            {
                if (_SERVERPART_ID != value)
                {
                    _SERVERPART_ID = value;

                    _Modify_SERVERPART_ID = true;
                }
            }
            get
            {
                return _SERVERPART_ID;
            }
        }

        /// <summary>
        /// 服务部ID - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_ID
        {
            set
            {
                _Modify_SERVERPART_ID = value;
            }
            get
            {
                return _Modify_SERVERPART_ID;
            }
        }
        /// <summary>
        /// 服务部名称
        /// </summary>
        [DataMember]
        public string SERVERPART_NAME
        {
            set
            {
                // String != compares content, so assigning "" to a null name counts as a change
                // and raises the flag.
                if (_SERVERPART_NAME != value)
                {
                    _SERVERPART_NAME = value;

                    _Modify_SERVERPART_NAME = true;
                }
            }
            get
            {
                return _SERVERPART_NAME;
            }
        }

        /// <summary>
        /// 服务部名称 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPART_NAME
        {
            set
            {
                _Modify_SERVERPART_NAME = value;
            }
            get
            {
                return _Modify_SERVERPART_NAME;
            }
        }
		/// <summary>
		/// 销售门店
		/// </summary>
        [DataMember]
        public int? SERVERPARTSHOP_ID
        {
            // The shop id and SHOPNAME are tracked separately; changing one neither updates nor
            // flags the other, and the same holds for SERVERPART_ID and SERVERPART_NAME.
            set
            {
                if (_SERVERPARTSHOP_ID != value)
                {
                    _SERVERPARTSHOP_ID = value;

                    _Modify_SERVERPARTSHOP_ID = true;
                }
            }
            get
            {
                return _SERVERPARTSHOP_ID;
            }
        }

        /// <summary>
        /// 销售门店 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_SERVERPARTSHOP_ID
        {
            set
            {
                _Modify_SERVERPARTSHOP_ID = value;
            }
            get
            {
                return _Modify_SERVERPARTSHOP_ID;
            }
        }
        /// <summary>
        /// 销售门店
        /// </summary>
        [DataMember]
        public string SHOPNAME
        {
            set
            {
                if (_SHOPNAME != value)
                {
                    _SHOPNAME = value;

                    _Modify_SHOPNAME = true;
                }
            }
            get
            {
                return _SHOPNAME;
            }
        }

        /// <summary>
        /// 销售门店 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_SHOPNAME
        {
            set
            {
                _Modify_SHOPNAME = value;
            }
            get
            {
                return _Modify_SHOPNAME;
            }
        }
		/// <summary>
		/// 类型(1:日检，2:月检)
		/// </summary>
        [DataMember]
        public int? CHECK_TYPE
        {
            set
            {
                // Accepts any int or null; a value outside the codes listed in the summary is
                // stored and flagged like any other change.
                if (_CHECK_TYPE != value)
                {
                    _CHECK_TYPE = value;

                    _Modify_CHECK_TYPE = true;
                }
            }
            get
            {
                return _CHECK_TYPE;
            }
        }

        /// <summary>
        /// 类型(1:日检，2:月检) - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECK_TYPE
        {
            set
            {
                _Modify_CHECK_TYPE = value;
            }
            get
            {
                return _Modify_CHECK_TYPE;
            }
        }
		/// <summary>
		/// 日期
		/// </summary>
        [DataMember]
        public DateTime? CHECKDATE
        {
            set
            {
                // DateTime equality compares ticks only and ignores DateTimeKind, so assigning the
                // same instant with a different Kind is not treated as a change and the old Kind
                // is kept.
                if (_CHECKDATE != value)
                {
                    _CHECKDATE = value;

                    _Modify_CHECKDATE = true;
                }
            }
            get
            {
                return _CHECKDATE;
            }
        }

        /// <summary>
        /// 日期 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECKDATE
        {
            set
            {
                _Modify_CHECKDATE = value;
            }
            get
            {
                return _Modify_CHECKDATE;
            }
        }
		/// <summary>
		/// 上次检查日期
		/// </summary>
        [DataMember]
        public DateTime? PRECHECKDATE
        {
            set
            {
                // As with CHECKDATE, null to a date or a date to a different tick count raises
                // _Modify_PRECHECKDATE, while null to null does not.
                if (_PRECHECKDATE != value)
                {
                    _PRECHECKDATE = value;

                    _Modify_PRECHECKDATE = true;
                }
            }
            get
            {
                return _PRECHECKDATE;
            }
        }

        /// <summary>
        /// 上次检查日期 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_PRECHECKDATE
        {
            set
            {
                _Modify_PRECHECKDATE = value;
            }
            get
            {
                return _Modify_PRECHECKDATE;
            }
        }
        /// <summary>
        /// 检查人
        /// </summary>
        [DataMember]
        public string CHECKPERSON
        {
            set
            {
                if (_CHECKPERSON != value)
                {
                    _CHECKPERSON = value;

                    _Modify_CHECKPERSON = true;
                }
            }
            get
            {
                return _CHECKPERSON;
            }
        }

        /// <summary>
        /// 检查人 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECKPERSON
        {
            set
            {
                _Modify_CHECKPERSON = value;
            }
            get
            {
                return _Modify_CHECKPERSON;
            }
        }
		/// <summary>
		/// 检查状态(1:已保存，2:已提交盘点，3:已提交到服务部盘点，4:服务部盘点已确认)
		/// </summary>
        [DataMember]
        public int? CHECK_STATE
        {
            set
            {
                // Only a changed value is tracked: moving from 1 to 2 raises the flag, but no
                // order among the states is enforced, so going from 4 back to 1 is accepted too.
                if (_CHECK_STATE != value)
                {
                    _CHECK_STATE = value;

                    _Modify_CHECK_STATE = true;
                }
            }
            get
            {
                return _CHECK_STATE;
            }
        }

        /// <summary>
        /// 检查状态(1:已保存，2:已提交盘点，3:已提交到服务部盘点，4:服务部盘点已确认) - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECK_STATE
        {
            set
            {
                _Modify_CHECK_STATE = value;
            }
            get
            {
                return _Modify_CHECK_STATE;
            }
        }
		/// <summary>
		/// 盘点单ID
		/// </summary>
        [DataMember]
        public int? PASSPORT_ID
        {
            set
            {
                if (_PASSPORT_ID != value)
                {
                    _PASSPORT_ID = value;

                    _Modify_PASSPORT_ID = true;
                }
            }
            get
            {
                return _PASSPORT_ID;
            }
        }

        /// <summary>
        /// 盘点单ID - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_PASSPORT_ID
        {
            set
            {
                _Modify_PASSPORT_ID = value;
            }
            get
            {
                return _Modify_PASSPORT_ID;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string CHECKRAWMATERIAL_DESC
        {
            set
            {
                // Null and "" count as different remarks, so clearing a remark by assigning ""
                // where null was stored still raises the flag.
                if (_CHECKRAWMATERIAL_DESC != value)
                {
                    _CHECKRAWMATERIAL_DESC = value;

                    _Modify_CHECKRAWMATERIAL_DESC = true;
                }
            }
            get
            {
                return _CHECKRAWMATERIAL_DESC;
            }
        }

        /// <summary>
        /// 备注 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECKRAWMATERIAL_DESC
        {
            set
            {
                // Like every Modify_ setter in this class, this is the only path that can lower
                // the remark's flag once a change has raised it.
                _Modify_CHECKRAWMATERIAL_DESC = value;
            }
            get
            {
                return _Modify_CHECKRAWMATERIAL_DESC;
            }
        }
#endregion
#endregion
	}
}
