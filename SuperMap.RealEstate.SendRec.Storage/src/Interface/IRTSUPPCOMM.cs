/*
 * Holds COMMODITY_ID, SUPPLIER_ID and MERCHANTS_ID under RTSUPPCOMM_ID. It also carries the name,
 * COMMODITY_PRICE, COMMODITY_PURCHASEPRICE, DUTY_PARAGRAPH, REG_DATE and ISVALID.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRTSUPPCOMM
    {
        Nullable<int> MERCHANTS_ID { get; set; }
        Nullable<int> RTSUPPCOMM_ID { get; set; }
        string RTSUPPCOMM_ID_Encrypt { get; set; }
        Nullable<int> COMMODITY_ID { get; set; }
        string COMMODITY_NAME { get; set; }
        Nullable<double> COMMODITY_PRICE { get; set; }
        Nullable<double> COMMODITY_PURCHASEPRICE { get; set; }
        Nullable<double> DUTY_PARAGRAPH { get; set; }
        Nullable<DateTime> REG_DATE { get; set; }
        /// <summary>
        /// ISVALID is a nullable short, so null is a state separate from any stored number.
        /// </summary>
        Nullable<short> ISVALID { get; set; }
        Nullable<int> SUPPLIER_ID { get; set; }
    }
}
