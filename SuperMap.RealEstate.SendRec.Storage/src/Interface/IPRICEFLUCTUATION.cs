/*
 * Describes a raw material price change. RAWMATERIAL_ID and RAWMATERIALBASE_ID tie it to the
 * material, SENDRECPROINST_ID and SENDRECPROINST_CODE tie it to a send or receive process, and
 * further members name a supplier and a service area. Every value-typed member is Nullable, so
 * readers must handle absent values.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Raw material price change record.
    /// </summary>
    public interface IPRICEFLUCTUATION
    {
        Nullable<int> PRICEFLUCTUATION_ID { get; set; }
        string PRICEFLUCTUATION_ID_Encrypt { get; set; }
        Nullable<int> RAWMATERIAL_ID { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        /// <summary>
        /// Shares its name with the purchase price on IRAWMATERIAL, but here it belongs to one
        /// change record.
        /// </summary>
        Nullable<double> RAWMATERIAL_PURCHASEPRICE { get; set; }
        Nullable<double> DUTY_PARAGRAPH { get; set; }
        Nullable<int> RAWMATERIAL_TYPEID { get; set; }
        Nullable<int> STAFF_ID { get; set; }
        string STAFF_NAME { get; set; }
        /// <summary>
        /// A long here, while most other records hold their operate date as a DateTime.
        /// </summary>
        Nullable<long> OPERATE_DATE { get; set; }
        Nullable<int> SENDRECPROINST_ID { get; set; }
        string SENDRECPROINST_CODE { get; set; }
        Nullable<int> SUPPLIER_ID { get; set; }
        string SUPPLIER_NAME { get; set; }
        Nullable<short> OPERATE_UNIT { get; set; }
        Nullable<double> OPERATE_COUNT { get; set; }
        Nullable<double> TOTAL_COUNT { get; set; }
        Nullable<double> TOTAL_TAXPRICE { get; set; }
        string RAWMATERIAL_DESC { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
        string SERVERPART_NAME { get; set; }
        Nullable<int> RAWMATERIALBASE_ID { get; set; }
        /// <summary>
        /// The fluctuation window is held as two longs, like OPERATE_DATE, and nothing here checks
        /// that the start comes before the end.
        /// </summary>
        Nullable<long> FLUCTUATION_STARTDATE { get; set; }
        Nullable<long> FLUCTUATION_ENDDATE { get; set; }
    }
}
