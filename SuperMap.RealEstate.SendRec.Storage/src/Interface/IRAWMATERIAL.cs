/*
 * Describes a raw material record as read-write properties, with every value type nullable so that
 * any of them can be unset. It carries the same type, code, price, ratio, state, date and
 * description fields as IRAWMATERIALBASE. It adds a RAWMATERIALBASE_ID of that interface's key
 * type, plus SERVERPART_ID, UNIT_COUNT, MARKET_PRICE and CHECK_STATE.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRAWMATERIAL
    {
        Nullable<int> RAWMATERIAL_ID { get; set; }
        string RAWMATERIAL_ID_Encrypt { get; set; }
        Nullable<int> RAWMATERIALBASE_ID { get; set; }
        Nullable<int> RAWMATERIAL_TYPEID { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_CODE { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        string RAWMATERIAL_RULE { get; set; }
        string RAWMATERIAL_UNIT { get; set; }
        Nullable<double> RAWMATERIAL_PURCHASEPRICE { get; set; }
        /// <summary>
        /// FLOATING_RATIO, RAWMATERIAL_MAXPRICE, DOWNWARDFLOATING_RATIO and RAWMATERIAL_MINPRICE
        /// are independent nullable doubles, and the interface derives none of them from another.
        /// </summary>
        Nullable<double> FLOATING_RATIO { get; set; }
        Nullable<double> RAWMATERIAL_MAXPRICE { get; set; }
        Nullable<double> DOWNWARDFLOATING_RATIO { get; set; }
        Nullable<double> RAWMATERIAL_MINPRICE { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
        Nullable<int> RAWMATERIAL_STATE { get; set; }
        Nullable<DateTime> OPERATE_DATE { get; set; }
        string RAWMATERIAL_DESC { get; set; }
        Nullable<double> UNIT_COUNT { get; set; }
        Nullable<double> MARKET_PRICE { get; set; }
        Nullable<short> CHECK_STATE { get; set; }
    }
}
