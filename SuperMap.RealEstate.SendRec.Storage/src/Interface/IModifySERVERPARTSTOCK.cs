/*
 * Declares thirty-one bool change flags for a service-area stock row. They cover commodity,
 * purchase, department, province and merchant fields as well as counts and prices. Only the flags
 * are declared here, with no value properties beside them.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Change flags for a service-area stock row; the counts, the prices and the receiving and
    /// stock centre codes each carry their own flag.
    /// </summary>
    public interface IModifySERVERPARTSTOCK
    {
        bool Modify_UNITCOUNT { get; set; }
        bool Modify_DELIVERCOUNT { get; set; }
        bool Modify_PURCHASE_TAXPRICE { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_SUPPORT_PRICE { get; set; }
        /// <summary>
        /// Modify_TOTAL_PRICE, Modify_SERVERPART_ID and Modify_SERVERPARTSHOP_ID also appear in
        /// IModifySENDRECPROINST. A class that implements both interfaces with one public property
        /// of each name serves both, while explicit implementation keeps them separate.
        /// </summary>
        bool Modify_TOTAL_PRICE { get; set; }
        bool Modify_COMMODITY_RULE { get; set; }
        bool Modify_COMMODITY_WEIGHT { get; set; }
        bool Modify_PURCHASE_ID { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_STOCKCENTER_DESC { get; set; }
        bool Modify_RECEIVECENTER_CODE { get; set; }
        bool Modify_STOCKCENTER_CODE { get; set; }
        bool Modify_RECEIVE_DATE { get; set; }
        bool Modify_PURCHASE_CODE { get; set; }
        bool Modify_OVERPLUSCOUNT { get; set; }
        bool Modify_TOTALCOUNT { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_TYPE { get; set; }
        bool Modify_OPERATE_STATE { get; set; }
        /// <summary>
        /// The key column has its own flag, placed among the others rather than first.
        /// </summary>
        bool Modify_SERVERPARTSTOCK_ID { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
        bool Modify_UNIT { get; set; }
        bool Modify_DEPARTMENT_ID { get; set; }
        bool Modify_DEPARTMENT_NAME { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_MERCHANTS_ID { get; set; }
        bool Modify_MERCHANTS_NAME { get; set; }
    }
}
