/*
 * Describes a record as read-write properties: staff and operate date, a nullable integer key with
 * a string companion, commodity identifiers and text, and a SERVERPART_ID.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IOUTCOMMODITY
    {
        Nullable<int> STAFF_ID { get; set; }
        string STAFF_NAME { get; set; }
        Nullable<DateTime> OPERATE_DATE { get; set; }
        string OUTCOMMODITY_DESC { get; set; }
        Nullable<int> OUTCOMMODITY_ID { get; set; }
        string OUTCOMMODITY_ID_Encrypt { get; set; }
        Nullable<int> COMMODITY_ID { get; set; }
        string COMMODITY_BARCODE { get; set; }
        string COMMODITY_NAME { get; set; }
        /// <summary>
        /// COMMODITYTYPE_ID is a string, unlike the nullable integer IDs around it.
        /// </summary>
        string COMMODITYTYPE_ID { get; set; }
        string COMMODITY_CODE { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
    }
}
