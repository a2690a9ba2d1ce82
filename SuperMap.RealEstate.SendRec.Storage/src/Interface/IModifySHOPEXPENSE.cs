/*
 * Twelve read-write bools, each named Modify_ plus one SHOPEXPENSE field; the interface carries no
 * logic, so a flag is paired with its field only by name.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 店面经费支出修改标记
    /// </summary>
    public interface IModifySHOPEXPENSE
    {
        bool Modify_SHOPEXPENSE_ID { get; set; }
        bool Modify_STATISTICS_DATE { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SERVERPARTSHOP_NAME { get; set; }
        bool Modify_SHOPEXPENSE_AMOUNT { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_SHOPEXPENSE_DESC { get; set; }
    }
}
