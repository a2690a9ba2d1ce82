/*
 * Holds one read-write bool flag for each IRTPROINST property other than RTPROINST_ID_Encrypt.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRTPROINST
    {
        bool Modify_RTPROINST_ID { get; set; }
        bool Modify_OLDPROINST_ID { get; set; }
        bool Modify_NEWPROINST_ID { get; set; }
        bool Modify_STAFF_ID { get; set; }
    }
}
