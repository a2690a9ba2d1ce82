/*
 * Declares seventeen read-write bool flags, each named Modify_ followed by a field name such as
 * STOCKLOG_ID or OPERATE_TYPE. The interface fixes only those names and the bool type, and leaves
 * what a true flag means to the implementing class.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifySTOCKLOG
    {
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RECORD_DATE { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_OPERATE_AMOUNT { get; set; }
        bool Modify_PURCHASE_TAXPRICE { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_BUSINESS_ID { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_STOCKLOG_ID { get; set; }
        bool Modify_OPERATE_TYPE { get; set; }
        /// <summary>
        /// OPERATE_COUNT, OPERATE_AMOUNT and OPERATE_TAXAMOUNT each get a separate flag, so they
        /// can be marked independently.
        /// </summary>
        bool Modify_OPERATE_COUNT { get; set; }
        bool Modify_OPERATE_TAXAMOUNT { get; set; }
    }
}
