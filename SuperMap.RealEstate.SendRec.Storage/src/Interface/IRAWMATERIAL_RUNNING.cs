/*
 * Describes a record keyed by RAWMATERIAL_RUNNING_ID that carries APPLYPROINST_ID, a nullable int
 * with the same name as in IRECCOMMODITY and IRTSTOCK. It repeats the descriptive and pricing
 * fields of IRAWMATERIALBASE, but has no operate date, province or service area field.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRAWMATERIAL_RUNNING
    {
        Nullable<int> RAWMATERIAL_RUNNING_ID { get; set; }
        string RAWMATERIAL_RUNNING_ID_Encrypt { get; set; }
        Nullable<int> APPLYPROINST_ID { get; set; }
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
        Nullable<int> RAWMATERIAL_STATE { get; set; }
        string RAWMATERIAL_DESC { get; set; }
    }
}
