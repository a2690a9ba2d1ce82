/*
 * Gives each IRTRAWMATERIAL property except RTRAWMATERIAL_ID_Encrypt a read-write bool flag named
 * Modify_ plus the property name, listed in the same order.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRTRAWMATERIAL
    {
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RTRAWMATERIAL_DESC { get; set; }
        bool Modify_RAWMATERIAL_RULE { get; set; }
        bool Modify_RAWMATERIAL_PRICE { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_RTRAWMATERIAL_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_UNIT { get; set; }
        /// <summary>
        /// Nothing here links this flag to Modify_RAWMATERIAL_PRICE or Modify_RAWMATERIAL_COUNT, so
        /// each must be set on its own.
        /// </summary>
        bool Modify_RAWMATERIAL_TOTALPRICE { get; set; }
        bool Modify_RAWMATERIAL_COUNT { get; set; }
    }
}
