/*
 * Declares a read-write bool flag, named Modify_ plus the property name, for each IRTSUPPCOMM
 * property except RTSUPPCOMM_ID_Encrypt. The flags carry no field values, only the bool that an
 * implementing class stores.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRTSUPPCOMM
    {
        bool Modify_MERCHANTS_ID { get; set; }
        bool Modify_RTSUPPCOMM_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_COMMODITY_PRICE { get; set; }
        bool Modify_COMMODITY_PURCHASEPRICE { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_REG_DATE { get; set; }
        bool Modify_ISVALID { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
    }
}
