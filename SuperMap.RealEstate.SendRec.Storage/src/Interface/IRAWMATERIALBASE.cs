/*
 * Describes a record keyed by RAWMATERIALBASE_ID with a string companion. It also holds type,
 * name, code, barcode, rule, unit, purchase price, floating ratios with maximum and minimum
 * prices, province fields, state, operate date and description, all read-write.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRAWMATERIALBASE
    {
        Nullable<int> RAWMATERIALBASE_ID { get; set; }
        string RAWMATERIALBASE_ID_Encrypt { get; set; }
        Nullable<int> RAWMATERIAL_TYPEID { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_CODE { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        string RAWMATERIAL_RULE { get; set; }
        string RAWMATERIAL_UNIT { get; set; }
        Nullable<double> RAWMATERIAL_PURCHASEPRICE { get; set; }
        Nullable<double> FLOATING_RATIO { get; set; }
        Nullable<double> RAWMATERIAL_MAXPRICE { get; set; }
        Nullable<double> DOWNWARDFLOATING_RATIO { get; set; }
        Nullable<double> RAWMATERIAL_MINPRICE { get; set; }
        /// <summary>
        /// PROVINCE_ID and PROVINCE_CODE are both nullable ints and are set separately.
        /// </summary>
        Nullable<int> PROVINCE_ID { get; set; }
        Nullable<int> PROVINCE_CODE { get; set; }
        Nullable<int> RAWMATERIAL_STATE { get; set; }
        Nullable<DateTime> OPERATE_DATE { get; set; }
        string RAWMATERIAL_DESC { get; set; }
    }
}
