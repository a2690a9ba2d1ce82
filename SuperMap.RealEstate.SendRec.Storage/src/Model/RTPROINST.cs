/*
 * Holds an OLDPROINST_ID and NEWPROINST_ID pair with a STAFF_ID as a data contract that tracks
 * which values were assigned. Each value setter raises its Modify_ flag only on a real change. The
 * record ID is exposed both as an integer and as an encrypted string, and the string is cached and
 * kept in step by clearing it in the ID setter.
 */
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;


namespace SuperMap.RealEstate.SendRec.Storage.Model
{
    /// <summary>
    /// 流程关联关系
    /// </summary>
    [DataContract]
    public class RTPROINST: IRTPROINST,IModifyRTPROINST
    {
		#region 属性
		private string _RTPROINST_ID_Encrypt;
        /// <summary>
        /// 加密ID
        /// </summary>
        [DataMember]
        public string RTPROINST_ID_Encrypt 
        {
            get {
                // The string is built from the integer ID only when the cache is null or empty,
                // then reused by later reads.
                if (string.IsNullOrEmpty(_RTPROINST_ID_Encrypt))
                    _RTPROINST_ID_Encrypt = _RTPROINST_ID.ToEncrypt(); 
                return _RTPROINST_ID_Encrypt; 
            }
            set 
            {
                // Writes the cache and the ID field directly, so this path leaves
                // Modify_RTPROINST_ID as it was. A null or empty string makes the ID null.
                _RTPROINST_ID_Encrypt = value;
                if (!string.IsNullOrEmpty(value))
                    _RTPROINST_ID = value.ToDecryptInt32();
                else
                    _RTPROINST_ID = null;
            }
        }

		private int? _RTPROINST_ID;
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public int? RTPROINST_ID 
        {
            get { return _RTPROINST_ID; }
            // The cache is dropped even for an unchanged ID. Setting 4 over 4 keeps the flag but
            // forces recomputation, while setting 5 also raises the flag.
            set { if(_RTPROINST_ID!=value){_RTPROINST_ID= value; _Modify_RTPROINST_ID = true;}_RTPROINST_ID_Encrypt=null;}
        }

		private bool _Modify_RTPROINST_ID;
        /// <summary>
        /// 是否需要修改内码
        /// </summary>
        [DataMember]
        public bool Modify_RTPROINST_ID 
        {
            get { return _Modify_RTPROINST_ID; }
            set { _Modify_RTPROINST_ID= value; }
        }
		
		private int? _OLDPROINST_ID;
        /// <summary>
        /// OLDPROINST_ID
        /// </summary>
        [DataMember]
        public int? OLDPROINST_ID 
        {
            get { return _OLDPROINST_ID; }
            // The old and new IDs are tracked separately with no check relating them; equal values
            // or nulls on either side are stored as given.
            set { if(_OLDPROINST_ID!=value){_OLDPROINST_ID= value; _Modify_OLDPROINST_ID = true;}}
        }

		private bool _Modify_OLDPROINST_ID;
        /// <summary>
        /// 是否需要修改OLDPROINST_ID
        /// </summary>
        [DataMember]
        public bool Modify_OLDPROINST_ID 
        {
            get { return _Modify_OLDPROINST_ID; }
            set { _Modify_OLDPROINST_ID= value; }
        }
		
		private int? _NEWPROINST_ID;
        /// <summary>
        /// NEWPROINST_ID
        /// </summary>
        [DataMember]
        public int? NEWPROINST_ID 
        {
            get { return _NEWPROINST_ID; }
            set { if(_NEWPROINST_ID!=value){_NEWPROINST_ID= value; _Modify_NEWPROINST_ID = true;}}
        }

		private bool _Modify_NEWPROINST_ID;
        /// <summary>
        /// 是否需要修改NEWPROINST_ID
        /// </summary>
        [DataMember]
        public bool Modify_NEWPROINST_ID 
        {
            get { return _Modify_NEWPROINST_ID; }
            set { _Modify_NEWPROINST_ID= value; }
        }
		
		private int? _STAFF_ID;
        /// <summary>
        /// STAFF_ID
        /// </summary>
        [DataMember]
        public int? STAFF_ID 
        {
            get { return _STAFF_ID; }
            set { if(_STAFF_ID!=value){_STAFF_ID= value; _Modify_STAFF_ID = true;}}
        }

		private bool _Modify_STAFF_ID;
        /// <summary>
        /// 是否需要修改STAFF_ID
        /// </summary>
        [DataMember]
        public bool Modify_STAFF_ID 
        {
            get { return _Modify_STAFF_ID; }
            // Writing false here is the only way to lower the flag after a change, since the
            // STAFF_ID setter only ever raises it.
            set { _Modify_STAFF_ID= value; }
        }
		
		#endregion
	}//end RTPROINST
}
