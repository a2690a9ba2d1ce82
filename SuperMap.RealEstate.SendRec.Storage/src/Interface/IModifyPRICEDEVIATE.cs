/*
 * Thirteen read-write bools, each named Modify_ plus one IPRICEDEVIATE property; every property of
 * that interface except PRICEDEVIATE_ID_Encrypt has one.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 原材料价格偏离表修改标记
    /// </summary>
    public interface IModifyPRICEDEVIATE
    {
        bool Modify_PRICEDEVIATE_ID { get; set; }
        /// <summary>
        /// The PRICEMEDIUM_DATE this flags is an int? in IPRICEDEVIATE, while RECORD_DATE is a
        /// DateTime?.
        /// </summary>
        bool Modify_PRICEMEDIUM_DATE { get; set; }
        bool Modify_SENDRECPROINST_ID { get; set; }
        bool Modify_SENDRECPROINST_CODE { get; set; }
        bool Modify_AVGPRICE_DEVIATE { get; set; }
        bool Modify_MEDIUMPRICE_DEVIATE { get; set; }
        bool Modify_MINPRICE_DEVIATE { get; set; }
        bool Modify_TOTAL_TAXPRICE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        bool Modify_RECORD_DATE { get; set; }
    }
}
