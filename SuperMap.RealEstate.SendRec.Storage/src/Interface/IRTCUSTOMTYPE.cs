/*
 * Holds CUSTOMTYPE_ID, COMMODITY_ID and SERVERPART_ID under its own RTCUSTOMTYPE_ID, with staff,
 * operate date and description. IModifyRTCUSTOMTYPE flags every property except the _Encrypt
 * string.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRTCUSTOMTYPE
    {
        Nullable<int> STAFF_ID { get; set; }
        string STAFF_NAME { get; set; }
        Nullable<DateTime> OPERATE_DATE { get; set; }
        string RTCUSTOMTYPE_DESC { get; set; }
        Nullable<int> RTCUSTOMTYPE_ID { get; set; }
        string RTCUSTOMTYPE_ID_Encrypt { get; set; }
        Nullable<int> CUSTOMTYPE_ID { get; set; }
        Nullable<int> COMMODITY_ID { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
    }
}
