/*
 * Holds RAWMATERIAL_ID and COMMODITY_ID under RTRAWMATERIAL_ID, with barcode, name, unit, rule,
 * price, count, total price, staff and operate date.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRTRAWMATERIAL
    {
        string STAFF_NAME { get; set; }
        Nullable<DateTime> OPERATE_DATE { get; set; }
        string RTRAWMATERIAL_DESC { get; set; }
        string RAWMATERIAL_RULE { get; set; }
        Nullable<double> RAWMATERIAL_PRICE { get; set; }
        Nullable<int> STAFF_ID { get; set; }
        Nullable<int> RTRAWMATERIAL_ID { get; set; }
        string RTRAWMATERIAL_ID_Encrypt { get; set; }
        Nullable<int> COMMODITY_ID { get; set; }
        Nullable<int> RAWMATERIAL_ID { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_UNIT { get; set; }
        /// <summary>
        /// RAWMATERIAL_TOTALPRICE is its own property, and the interface does not keep it equal to
        /// RAWMATERIAL_PRICE times RAWMATERIAL_COUNT.
        /// </summary>
        Nullable<double> RAWMATERIAL_TOTALPRICE { get; set; }
        Nullable<double> RAWMATERIAL_COUNT { get; set; }
    }
}
