/*
 * Declares one read-write bool per APPLYAPPROVE data property, matched to it only by name;
 * IAPPLYAPPROVE's APPLYAPPROVE_ID_Encrypt has no flag here.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 审批意见修改标记
    /// </summary>
    public interface IModifyAPPLYAPPROVE
    {
        bool Modify_APPLYAPPROVE_ID { get; set; }
        bool Modify_SENDRECPROINST_ID { get; set; }
        bool Modify_APPLYAPPROVE_TYPE { get; set; }
        bool Modify_APPLYAPPROVE_NAME { get; set; }
        bool Modify_APPLYAPPROVE_INFO { get; set; }
        bool Modify_APPLYAPPROVE_DATE { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_MOBILE_APPROVE { get; set; }
    }
}
