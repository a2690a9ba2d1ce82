/*
 * One read-write bool per IATTACHMENT property, paired only through the Modify_ prefix;
 * ATTACHMENT_ID_Encrypt is the only property without a flag.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 附件表修改标记
    /// </summary>
    public interface IModifyATTACHMENT
    {
        bool Modify_ATTACHMENT_ID { get; set; }
        bool Modify_ATTACHMENT_NAME { get; set; }
        bool Modify_ATTACHMENT_URL { get; set; }
        bool Modify_ATTACHMENT_PATH { get; set; }
        bool Modify_TABLE_ID { get; set; }
        bool Modify_TABLE_NAME { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
    }
}
