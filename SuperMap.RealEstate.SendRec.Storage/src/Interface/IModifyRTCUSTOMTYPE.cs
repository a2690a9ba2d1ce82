/*
 * Pairs a read-write bool flag, named Modify_ plus the property name, with each IRTCUSTOMTYPE
 * property except RTCUSTOMTYPE_ID_Encrypt, in the same order.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRTCUSTOMTYPE
    {
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RTCUSTOMTYPE_DESC { get; set; }
        bool Modify_RTCUSTOMTYPE_ID { get; set; }
        bool Modify_CUSTOMTYPE_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
    }
}
