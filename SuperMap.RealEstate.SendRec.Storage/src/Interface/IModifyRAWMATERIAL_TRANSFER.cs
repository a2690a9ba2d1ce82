/*
 * Twenty-five read-write bools, each named Modify_ plus one field of the raw-material transfer
 * record; nothing ties a flag to its value but the name.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 原材料信息转换表修改标记
    /// </summary>
    public interface IModifyRAWMATERIAL_TRANSFER
    {
        bool Modify_RAWMATERIAL_TRANSFER_ID { get; set; }
        bool Modify_INSALES_STATISTIC_ID { get; set; }
        bool Modify_CHECKRAWMATERIAL_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        /// <summary>
        /// The CUR flags repeat the ORI flags except that ORIRULE has no CUR partner, so the
        /// original side and the current side are flagged separately, field by field.
        /// </summary>
        bool Modify_RAWMATERIAL_ORIID { get; set; }
        bool Modify_RAWMATERIAL_ORITYPEID { get; set; }
        bool Modify_RAWMATERIAL_ORINAME { get; set; }
        bool Modify_RAWMATERIAL_ORIBARCODE { get; set; }
        bool Modify_RAWMATERIAL_ORIRULE { get; set; }
        bool Modify_RAWMATERIAL_ORIUNIT { get; set; }
        bool Modify_RAWMATERIAL_ORIUNITCOUNT { get; set; }
        bool Modify_RAWMATERIAL_ORICOUNT { get; set; }
        bool Modify_RAWMATERIAL_ORIPRICE { get; set; }
        bool Modify_RAWMATERIAL_CURID { get; set; }
        bool Modify_RAWMATERIAL_CURTYPEID { get; set; }
        bool Modify_RAWMATERIAL_CURNAME { get; set; }
        bool Modify_RAWMATERIAL_CURBARCODE { get; set; }
        bool Modify_RAWMATERIAL_CURUNIT { get; set; }
        bool Modify_RAWMATERIAL_CURUNITCOUNT { get; set; }
        bool Modify_RAWMATERIAL_CURCOUNT { get; set; }
        bool Modify_RAWMATERIAL_CURPRICE { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RAWMATERIAL_TRANSFER_STATE { get; set; }
    }
}
