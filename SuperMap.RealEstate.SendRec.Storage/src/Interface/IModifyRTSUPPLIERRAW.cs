/*
 * Matches each IRTSUPPLIERRAW property except RTSUPPLIERRAW_ID_Encrypt with a read-write bool flag
 * of the same name prefixed by Modify_.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRTSUPPLIERRAW
    {
        bool Modify_RTSUPPLIERRAW_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_PURCHASEPRICE { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        /// <summary>
        /// These two flags are plain bools, even though OPERATE_DATE and RECORD_DATE in
        /// IRTSUPPLIERRAW are nullable longs rather than DateTime values.
        /// </summary>
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RECORD_DATE { get; set; }
    }
}
