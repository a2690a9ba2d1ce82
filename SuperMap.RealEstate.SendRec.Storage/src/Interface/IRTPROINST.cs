/*
 * Holds OLDPROINST_ID and NEWPROINST_ID under RTPROINST_ID. int? is the same type as the
 * Nullable<int> used elsewhere.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRTPROINST
    {
        int? RTPROINST_ID { get; set; }
        string RTPROINST_ID_Encrypt { get; set; }
        int? OLDPROINST_ID { get; set; }
        int? NEWPROINST_ID { get; set; }
        int? STAFF_ID { get; set; }
    }
}
