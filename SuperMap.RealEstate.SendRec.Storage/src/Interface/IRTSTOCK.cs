/*
 * Holds RECCOMMODITY_ID, SERVERPARTSTOCK_ID and APPLYPROINST_ID, all also properties of
 * IRECCOMMODITY, under RTSTOCK_ID together with an RTSTOCKDATE.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRTSTOCK
    {
        Nullable<int> RECCOMMODITY_ID { get; set; }
        Nullable<int> SERVERPARTSTOCK_ID { get; set; }
        Nullable<int> RTSTOCK_ID { get; set; }
        string RTSTOCK_ID_Encrypt { get; set; }
        Nullable<DateTime> RTSTOCKDATE { get; set; }
        Nullable<int> APPLYPROINST_ID { get; set; }
    }
}
