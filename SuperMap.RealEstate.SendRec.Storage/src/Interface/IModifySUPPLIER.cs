/*
 * Declares nineteen read-write bool flags, each named Modify_ followed by a field name such as
 * SUPPLIER_ID or SUPPLIER_NAME. The interface fixes only the names and the bool type.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifySUPPLIER
    {
        bool Modify_SUPPLIER_DESC { get; set; }
        bool Modify_SUPPLIER_GUID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        bool Modify_SUPPLIER_EN { get; set; }
        bool Modify_SUPPLIER_TEL { get; set; }
        bool Modify_SUPPLIER_CODE { get; set; }
        bool Modify_SUPPLIER_MOBILE { get; set; }
        bool Modify_SUPPLIER_FAX { get; set; }
        bool Modify_SUPPLIER_PERSON { get; set; }
        bool Modify_SUPPLIER_MAIL { get; set; }
        bool Modify_SUPPLIER_TOPPERSON { get; set; }
        bool Modify_SUPPLIER_TOPMOBILE { get; set; }
        bool Modify_SUPPLIER_ADDRESS { get; set; }
        /// <summary>
        /// ACCOUNTBANK, ACCOUNTPASSPORT, ACCOUNTADDRESS and ISVALD lack the SUPPLIER_ prefix that
        /// most other flags here use, so code that finds members by name must use these exact
        /// spellings.
        /// </summary>
        bool Modify_ACCOUNTBANK { get; set; }
        bool Modify_ACCOUNTPASSPORT { get; set; }
        bool Modify_ACCOUNTADDRESS { get; set; }
        bool Modify_ISVALD { get; set; }
    }
}
