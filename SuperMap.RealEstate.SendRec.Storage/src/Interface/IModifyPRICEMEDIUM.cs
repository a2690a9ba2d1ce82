/*
 * Fifteen read-write bools, each named Modify_ plus one price-trend field; the interface holds no
 * logic, so a flag is linked to its value only by the shared name, and a field that is renamed
 * needs its flag renamed too.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 原材料价格趋势表修改标记
    /// </summary>
    public interface IModifyPRICEMEDIUM
    {
        bool Modify_PRICEMEDIUM_ID { get; set; }
        bool Modify_PRICEMEDIUM_DATE { get; set; }
        bool Modify_RAWMATERIALBASE_ID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_UNIT { get; set; }
        bool Modify_RAWMATERIAL_AVGPRICE { get; set; }
        bool Modify_RAWMATERIAL_MEDIUMPRICE { get; set; }
        bool Modify_RAWMATERIAL_MINPRICE { get; set; }
        bool Modify_SERVERPART_COUNT { get; set; }
        bool Modify_SUPPLIER_COUNT { get; set; }
        bool Modify_BUSINESS_COUNT { get; set; }
        bool Modify_STORAGE_OPERATECOUNT { get; set; }
        bool Modify_STORAGE_AMOUNT { get; set; }
        bool Modify_RECORD_DATE { get; set; }
    }
}
