/*
 * Holds one detail row of a single-material check as a serializable data contract, keeping each
 * column as a nullable value beside a bool Modify_ flag that records whether the value was
 * changed. Every data setter compares the incoming value with the stored one. Only when they
 * differ does it store the value and raise the matching flag. No data setter lowers a flag; that
 * happens only through the Modify_ properties. The row key also has an encrypted string form:
 * CHECKDETAIL_ID_Encrypt decrypts into the key field when set and lazily encrypts and caches the
 * key when read. The CHECKDETAIL_ID setter discards that cache so the two forms stay consistent.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;
namespace SuperMap.RealEstate.SendRec.Storage.Model
{
	/// <summary>
	/// 单料检查明细表实体类
	/// </summary>
	[DataContract]
	public class CHECKDETAIL:ICHECKDETAIL, IModifyCHECKDETAIL
	{
#region Public


/// <summary>
/// Cached encrypted form of _CHECKDETAIL_ID; a null or empty value means the getter must rebuild it
/// from the key on the next read.
/// </summary>
private string _CHECKDETAIL_ID_Encrypt;
private int? _CHECKDETAIL_ID;
/// <summary>
/// Each _Modify_ field starts false and is raised by its data setter when the value changes; only
/// the matching Modify_ property setter can set it back to false.
/// </summary>
private bool _Modify_CHECKDETAIL_ID;
/// <summary>
/// Key of the check header this detail row belongs to, held as a plain int? with no encrypted
/// counterpart, unlike the row's own key.
/// </summary>
private int? _CHECKRAWMATERIAL_ID;
private bool _Modify_CHECKRAWMATERIAL_ID;
private int? _RAWMATERIAL_ID;
private bool _Modify_RAWMATERIAL_ID;
private double? _OVERPLUSCOUNT;
private bool _Modify_OVERPLUSCOUNT;
private double? _CUROVERPLUSCOUNT;
private bool _Modify_CUROVERPLUSCOUNT;
private double? _RAWMATERIAL_TOTALCOUNT;
private bool _Modify_RAWMATERIAL_TOTALCOUNT;
private string _RAWMATERIAL_NAME;
private bool _Modify_RAWMATERIAL_NAME;
private string _RAWMATERIAL_BARCODE;
private bool _Modify_RAWMATERIAL_BARCODE;
private int? _RAWMATERIAL_TYPEID;
private bool _Modify_RAWMATERIAL_TYPEID;
private string _CHECKDETAIL_DESC;
private bool _Modify_CHECKDETAIL_DESC;
#region 模型
		/// <summary>
        /// 单料检查明细表ID_Encrypt(绑定)
		/// </summary>
        [DataMember]
        public string CHECKDETAIL_ID_Encrypt
        {
            // The incoming string is cached exactly as given and the key field is written
            // directly, bypassing the CHECKDETAIL_ID setter, so _Modify_CHECKDETAIL_ID is not
            // raised by this path.
            set
            {
                _CHECKDETAIL_ID_Encrypt = value;

                // Null or empty input clears the key instead of being decrypted; e.g. assigning ""
                // leaves CHECKDETAIL_ID null, and the next read of this property re-encrypts that
                // null key.
                if (!string.IsNullOrEmpty(value))
                {
                    _CHECKDETAIL_ID = System.RealEstate_Extend.ToDecryptInt32(value);
                }
                else
                {
                    _CHECKDETAIL_ID = null;
                }
            }
            // Reads are lazy: the string is built from the key only when no cached value exists,
            // and is then reused until this setter or the key setter replaces it.
            get
            {
                if (string.IsNullOrEmpty(_CHECKDETAIL_ID_Encrypt))
                {
                    _CHECKDETAIL_ID_Encrypt = System.RealEstate_Extend.ToEncrypt(_CHECKDETAIL_ID);
                }

                return _CHECKDETAIL_ID_Encrypt;
            }
        }
		/// <summary>
		/// 单料检查明细表ID
		/// </summary>
        [DataMember]
        public int? CHECKDETAIL_ID
        {
            set
            {
                // Nullable comparison: null to 5 or 5 to 6 counts as a change, while 5 to 5 or
                // null to null does not. E.g. on a new object, assigning 5 stores it and raises
                // the flag; assigning 5 again leaves the flag as it is.
                if (_CHECKDETAIL_ID != value)
                {
                    _CHECKDETAIL_ID = value;

                    _Modify_CHECKDETAIL_ID = true;
                }

                // Runs even when the value is unchanged, so every assignment to the key forces the
                // encrypted string to be rebuilt from the current key on its next read; without
                // this the cached string could describe an old key.
                _CHECKDETAIL_ID_Encrypt = null;
            }
            get
            {
                return _CHECKDETAIL_ID;
            }
        }

        /// <summary>
        /// 单料检查明细表ID - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECKDETAIL_ID
        {
            // Writes the flag as given, with no check against the value, so setting false hides a
            // pending change and setting true marks an unchanged value as changed.
            set
            {
                _Modify_CHECKDETAIL_ID = value;
            }
            get
            {
                return _Modify_CHECKDETAIL_ID;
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
		/// 物料ID
		/// </summary>
        [DataMember]
        public int? RAWMATERIAL_ID
        {
            set
            {
                if (_RAWMATERIAL_ID != value)
                {
                    _RAWMATERIAL_ID = value;

                    _Modify_RAWMATERIAL_ID = true;
                }
            }
            get
            {
                return _RAWMATERIAL_ID;
            }
        }

        /// <summary>
        /// 物料ID - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_ID
        {
            set
            {
                _Modify_RAWMATERIAL_ID = value;
            }
            get
            {
                return _Modify_RAWMATERIAL_ID;
            }
        }
		/// <summary>
		/// 盘点时盈亏数量
		/// </summary>
        [DataMember]
        public double? OVERPLUSCOUNT
        {
            set
            {
                // double? comparison: NaN never equals itself, so each assignment of NaN counts as
                // a change, is stored again and raises the flag.
                if (_OVERPLUSCOUNT != value)
                {
                    _OVERPLUSCOUNT = value;

                    _Modify_OVERPLUSCOUNT = true;
                }
            }
            get
            {
                return _OVERPLUSCOUNT;
            }
        }

        /// <summary>
        /// 盘点时盈亏数量 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_OVERPLUSCOUNT
        {
            set
            {
                _Modify_OVERPLUSCOUNT = value;
            }
            get
            {
                return _Modify_OVERPLUSCOUNT;
            }
        }
		/// <summary>
		/// 在相同检查时CHECKRAWBARCODE_ID最后盘点时盈亏数量
		/// </summary>
        [DataMember]
        public double? CUROVERPLUSCOUNT
        {
            set
            {
                if (_CUROVERPLUSCOUNT != value)
                {
                    _CUROVERPLUSCOUNT = value;

                    _Modify_CUROVERPLUSCOUNT = true;
                }
            }
            get
            {
                return _CUROVERPLUSCOUNT;
            }
        }

        /// <summary>
        /// 在相同检查时CHECKRAWBARCODE_ID最后盘点时盈亏数量 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CUROVERPLUSCOUNT
        {
            set
            {
                _Modify_CUROVERPLUSCOUNT = value;
            }
            get
            {
                return _Modify_CUROVERPLUSCOUNT;
            }
        }
		/// <summary>
		/// 物料总数量(物料数量+散料数量)
		/// </summary>
        [DataMember]
        public double? RAWMATERIAL_TOTALCOUNT
        {
            set
            {
                if (_RAWMATERIAL_TOTALCOUNT != value)
                {
                    _RAWMATERIAL_TOTALCOUNT = value;

                    _Modify_RAWMATERIAL_TOTALCOUNT = true;
                }
            }
            get
            {
                return _RAWMATERIAL_TOTALCOUNT;
            }
        }

        /// <summary>
        /// 物料总数量(物料数量+散料数量) - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TOTALCOUNT
        {
            set
            {
                _Modify_RAWMATERIAL_TOTALCOUNT = value;
            }
            get
            {
                return _Modify_RAWMATERIAL_TOTALCOUNT;
            }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_NAME
        {
            set
            {
                // String != compares content, so an equal string held in another instance is not a
                // change, while null versus "" is.
                if (_RAWMATERIAL_NAME != value)
                {
                    _RAWMATERIAL_NAME = value;

                    _Modify_RAWMATERIAL_NAME = true;
                }
            }
            get
            {
                return _RAWMATERIAL_NAME;
            }
        }

        /// <summary>
        /// 物料名称 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_NAME
        {
            set
            {
                _Modify_RAWMATERIAL_NAME = value;
            }
            get
            {
                return _Modify_RAWMATERIAL_NAME;
            }
        }
        /// <summary>
        /// 物料条码
        /// </summary>
        [DataMember]
        public string RAWMATERIAL_BARCODE
        {
            set
            {
                // The barcode is compared and stored as given, with no trimming or format check,
                // so " 12345" and "12345" count as different values.
                if (_RAWMATERIAL_BARCODE != value)
                {
                    _RAWMATERIAL_BARCODE = value;

                    _Modify_RAWMATERIAL_BARCODE = true;
                }
            }
            get
            {
                return _RAWMATERIAL_BARCODE;
            }
        }

        /// <summary>
        /// 物料条码 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_BARCODE
        {
            set
            {
                _Modify_RAWMATERIAL_BARCODE = value;
            }
            get
            {
                return _Modify_RAWMATERIAL_BARCODE;
            }
        }
		/// <summary>
		/// 物料类型ID
		/// </summary>
        [DataMember]
        public int? RAWMATERIAL_TYPEID
        {
            set
            {
                // The type id is stored without any range check; any int or null passes through
                // the same change test as the other columns.
                if (_RAWMATERIAL_TYPEID != value)
                {
                    _RAWMATERIAL_TYPEID = value;

                    _Modify_RAWMATERIAL_TYPEID = true;
                }
            }
            get
            {
                return _RAWMATERIAL_TYPEID;
            }
        }

        /// <summary>
        /// 物料类型ID - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_RAWMATERIAL_TYPEID
        {
            set
            {
                _Modify_RAWMATERIAL_TYPEID = value;
            }
            get
            {
                return _Modify_RAWMATERIAL_TYPEID;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string CHECKDETAIL_DESC
        {
            set
            {
                if (_CHECKDETAIL_DESC != value)
                {
                    _CHECKDETAIL_DESC = value;

                    _Modify_CHECKDETAIL_DESC = true;
                }
            }
            get
            {
                return _CHECKDETAIL_DESC;
            }
        }

        /// <summary>
        /// 备注 - 修改状态
        /// </summary>
        [DataMember]
        public bool Modify_CHECKDETAIL_DESC
        {
            set
            {
                _Modify_CHECKDETAIL_DESC = value;
            }
            get
            {
                return _Modify_CHECKDETAIL_DESC;
            }
        }
#endregion
#endregion
	}
}
