/*
 * Carries a read-write bool flag for each IRTSTOCK property except RTSTOCK_ID_Encrypt, in the same
 * order.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRTSTOCK
    {
        bool Modify_RECCOMMODITY_ID { get; set; }
        bool Modify_SERVERPARTSTOCK_ID { get; set; }
        bool Modify_RTSTOCK_ID { get; set; }
        bool Modify_RTSTOCKDATE { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
    }
}
