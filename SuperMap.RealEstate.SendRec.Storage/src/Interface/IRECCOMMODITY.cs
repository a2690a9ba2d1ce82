/*
 * Describes a commodity record keyed by RECCOMMODITY_ID with a string companion. It refers to a
 * stock, commodity, shop, service area, supplier and APPLYPROINST_ID, and holds unit data,
 * purchase and total counts and prices, and state. Every value type is nullable, so a lifted C#
 * operation such as PURCHASE_COUNT * PURCHASE_PRICE yields null when either side is null: 3 times
 * null gives null, not 0.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRECCOMMODITY
    {
        Nullable<double> BACK_COUNT { get; set; }
        Nullable<int> RECCOMMODITY_ID { get; set; }
        string RECCOMMODITY_ID_Encrypt { get; set; }
        Nullable<int> SERVERPARTSTOCK_ID { get; set; }
        Nullable<int> COMMODITY_ID { get; set; }
        string COMMODITY_NAME { get; set; }
        string COMMODITY_CODE { get; set; }
        string COMMODITY_BARCODE { get; set; }
        Nullable<int> SERVERPARTSHOP_ID { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
        /// <summary>
        /// UNIT and UNITCOUNT are nullable shorts, while COMMODITY_UNIT is a separate string.
        /// </summary>
        Nullable<short> UNIT { get; set; }
        Nullable<short> UNITCOUNT { get; set; }
        Nullable<double> PURCHASE_COUNT { get; set; }
        Nullable<double> PURCHASE_TAXPRICE { get; set; }
        Nullable<double> PURCHASE_PRICE { get; set; }
        Nullable<double> TOTAL_COUNT { get; set; }
        Nullable<double> SUPPORT_PRICE { get; set; }
        Nullable<double> TOTAL_PRICE { get; set; }
        string COMMODITY_RULE { get; set; }
        string COMMODITY_WEIGHT { get; set; }
        Nullable<int> APPLYPROINST_ID { get; set; }
        string PURCHASEDETAIL_DESC { get; set; }
        Nullable<int> COMMODITY_TYPE { get; set; }
        Nullable<short> STATE { get; set; }
        string COMMODITY_UNIT { get; set; }
        Nullable<int> MATERIALFLOW { get; set; }
        /// <summary>
        /// DUTY_PARAGRAPH is a nullable double here, as in IRTSUPPCOMM and IRTSUPPLIERRAW.
        /// </summary>
        Nullable<double> DUTY_PARAGRAPH { get; set; }
        Nullable<double> COMMODITY_PURCHASEPRICE { get; set; }
        Nullable<int> SUPPLIER_ID { get; set; }
    }
}
