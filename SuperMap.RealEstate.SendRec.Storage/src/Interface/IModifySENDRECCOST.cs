/*
 * Nineteen read-write bools, one for each SENDRECCOST data property except SENDRECCOST_ID_Encrypt,
 * in the same order as that class's properties; a property added to the class has no flag until
 * one is declared here.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 餐饮成本核算修改标记
    /// </summary>
    public interface IModifySENDRECCOST
    {
        /// <summary>
        /// Flags the key itself, which KeyID and the keyed methods read.
        /// </summary>
        bool Modify_SENDRECCOST_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_CHECKRAWMATERIAL_ID { get; set; }
        bool Modify_STATISTICS_MONTH { get; set; }
        bool Modify_TAX_DEDUCTION { get; set; }
        bool Modify_STAFFMEAL_STANDARD { get; set; }
        bool Modify_ATTENDANCE_NUM { get; set; }
        bool Modify_STAFFMEAL_AMOUNT { get; set; }
        bool Modify_RECEPTIONMEAL_STANDARD { get; set; }
        bool Modify_RECEPTION_NUM { get; set; }
        bool Modify_RECEPTIONMEAL_AMOUNT { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_SENDRECCOST_DESC { get; set; }
        bool Modify_RECEPTIONOUT_STANDARD { get; set; }
        bool Modify_RECEPTIONOUT_NUM { get; set; }
        bool Modify_RECEPTIONOUT_AMOUNT { get; set; }
    }
}
