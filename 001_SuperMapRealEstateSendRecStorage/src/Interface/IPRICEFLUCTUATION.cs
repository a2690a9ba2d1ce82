using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Raw material price change record.
    /// </summary>
    public interface IPRICEFLUCTUATION
    {
        Nullable<int> PRICEFLUCTUATION_ID { get; set; }
        string PRICEFLUCTUATION_ID_Encrypt { get; set; }
        Nullable<int> RAWMATERIAL_ID { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        Nullable<double> RAWMATERIAL_PURCHASEPRICE { get; set; }
        Nullable<double> DUTY_PARAGRAPH { get; set; }
        Nullable<int> RAWMATERIAL_TYPEID { get; set; }
        Nullable<int> STAFF_ID { get; set; }
        string STAFF_NAME { get; set; }
        /// <summary>
        /// A long here, while most other records hold their operate date as a DateTime.
        /// </summary>
        Nullable<long> OPERATE_DATE { get; set; }
    }
}
