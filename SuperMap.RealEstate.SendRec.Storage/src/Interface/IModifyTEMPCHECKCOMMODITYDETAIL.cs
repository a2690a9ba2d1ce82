/*
 * Declares twenty-four read-write bool flags, each named Modify_ followed by a field name. The
 * fields cover identifiers, barcode, code and name, the check date and description, and groups of
 * count, price and amount values.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyTEMPCHECKCOMMODITYDETAIL
    {
        /// <summary>
        /// LOSSPROFIT_COUNT, OVERPLUSCOUNT and CUROVERPLUSCOUNT each have their own flag, apart
        /// from the count groups below.
        /// </summary>
        bool Modify_LOSSPROFIT_COUNT { get; set; }
        bool Modify_CHECKCOMMODITYDETAIL_ID { get; set; }
        bool Modify_CHECKCOMMODITY_ID { get; set; }
        bool Modify_SERVERPARTSTOCK_ID { get; set; }
        bool Modify_OVERPLUSCOUNT { get; set; }
        bool Modify_CHECKDATE { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_CUROVERPLUSCOUNT { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
        bool Modify_CHECKDESC { get; set; }
        /// <summary>
        /// The PRE, CUR, CUROUT and LAST groups each have separate count, price and amount flags,
        /// so marking a count does not mark the matching price or amount.
        /// </summary>
        bool Modify_PRECOUNT { get; set; }
        bool Modify_PREPRICE { get; set; }
        bool Modify_PREAMOUNT { get; set; }
        bool Modify_CURCOUNT { get; set; }
        bool Modify_CURPRICE { get; set; }
        bool Modify_CURAMOUNT { get; set; }
        bool Modify_CUROUTCOUNT { get; set; }
        bool Modify_CUROUTPRICE { get; set; }
        bool Modify_CUROUTAMOUNT { get; set; }
        bool Modify_LASTCOUNT { get; set; }
        bool Modify_LASTPRICE { get; set; }
        bool Modify_LASTAMOUNT { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
    }
}
