/*
 * Holds RAWMATERIAL_ID, SUPPLIER_ID and SERVERPART_ID under RTSUPPLIERRAW_ID, with raw material
 * and supplier names, barcode, type, purchase price and DUTY_PARAGRAPH.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRTSUPPLIERRAW
    {
        Nullable<int> RTSUPPLIERRAW_ID { get; set; }
        string RTSUPPLIERRAW_ID_Encrypt { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
        Nullable<int> RAWMATERIAL_ID { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        Nullable<double> RAWMATERIAL_PURCHASEPRICE { get; set; }
        Nullable<int> RAWMATERIAL_TYPEID { get; set; }
        Nullable<double> DUTY_PARAGRAPH { get; set; }
        Nullable<int> SUPPLIER_ID { get; set; }
        string SUPPLIER_NAME { get; set; }
        /// <summary>
        /// OPERATE_DATE and RECORD_DATE are nullable longs, not DateTime, so a DateTime cannot be
        /// assigned to them without conversion.
        /// </summary>
        Nullable<long> OPERATE_DATE { get; set; }
        Nullable<long> RECORD_DATE { get; set; }
    }
}
