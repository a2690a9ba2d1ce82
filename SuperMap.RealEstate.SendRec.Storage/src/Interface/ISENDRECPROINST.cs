/*
 * Describes a record keyed by SENDRECPROINST_ID with code, name, type and state. It also holds a
 * service area and shop pair, a TARGET pair, a passport, two dates, count and price totals, and a
 * supplier.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface ISENDRECPROINST
    {
        Nullable<int> SENDRECPROINST_ID { get; set; }
        string SENDRECPROINST_ID_Encrypt { get; set; }
        string SENDRECPROINST_CODE { get; set; }
        string SENDRECPROINST_NAME { get; set; }
        Nullable<short> SENDRECPROINST_TYPE { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
        Nullable<int> SERVERPARTSHOP_ID { get; set; }
        /// <summary>
        /// TARGETSERVERPART_ID and TARGETSHOP_ID form a second pair beside SERVERPART_ID and
        /// SERVERPARTSHOP_ID. Being nullable, neither pair has to be set.
        /// </summary>
        Nullable<int> TARGETSERVERPART_ID { get; set; }
        Nullable<int> TARGETSHOP_ID { get; set; }
        Nullable<int> PASSPORT_ID { get; set; }
        string PASSPORT_NAME { get; set; }
        Nullable<DateTime> SENDRECPROINST_DATE { get; set; }
        Nullable<DateTime> SENDRECPROINST_FINISHDATE { get; set; }
        Nullable<short> SENDRECPROINST_STATE { get; set; }
        string SENDRECPROINST_DESC { get; set; }
        Nullable<double> OPERATE_TOTALCOUNT { get; set; }
        Nullable<double> TOTAL_COUNT { get; set; }
        Nullable<double> TOTAL_TAXPRICE { get; set; }
        Nullable<double> TOTAL_PRICE { get; set; }
        Nullable<int> SUPPLIER_ID { get; set; }
        /// <summary>
        /// SUPPLIER_NAME is a separate property from SUPPLIER_ID, and the interface does not keep
        /// the two in step.
        /// </summary>
        string SUPPLIER_NAME { get; set; }
    }
}
