namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Contract for a supplier with contact and bank details. Every text member is a plain string
    /// with no length or format rule here, so phone, mail and account values are not validated by
    /// this type. ISVALD is a nullable Int16 flag; null is distinct from any stored value, so
    /// filters on it must decide how to treat a missing value. SUPPLIER_ID and SUPPLIER_ID_Encrypt
    /// are independent members, and SUPPLIER_GUID is a third identifier kept as text.
    /// </summary>
    public interface ISUPPLIER
    {
        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_DESC { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_GUID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SERVERPART_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.Int32,可以为空
        /// </summary>
        System.Nullable<System.Int32> SUPPLIER_ID { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_ID_Encrypt { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_NAME { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_EN { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_TEL { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_CODE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_MOBILE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_FAX { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_PERSON { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_MAIL { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_TOPPERSON { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_TOPMOBILE { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string SUPPLIER_ADDRESS { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ACCOUNTBANK { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ACCOUNTPASSPORT { get; set; }

        /// <summary>
        /// 数据元类型:System.String
        /// </summary>
        string ACCOUNTADDRESS { get; set; }

        /// <summary>
        /// 数据元类型:System.Int16,可以为空
        /// </summary>
        System.Nullable<System.Int16> ISVALD { get; set; }
    }
}
