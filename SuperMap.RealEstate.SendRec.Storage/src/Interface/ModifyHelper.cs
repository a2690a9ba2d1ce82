/*
 * Declares one data contract for a statistics record and a family of IModify interfaces. The data
 * contract, IINSALES_STATISTIC, holds nullable values. Each IModify interface exposes only
 * read-write bool properties named Modify_ followed by a field name. The bool interfaces hold no
 * field values and set no defaults, so an implementer decides what each flag starts as and what
 * setting it means. Many flag names recur across interfaces, such as Modify_SERVERPART_ID or
 * Modify_COMMODITY_ID. A class that implements several of these interfaces can satisfy every
 * same-named flag with one public bool property. Only properties are declared, so nothing here
 * fixes an order of calls.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Every numeric member is nullable, so null stays distinct from zero. Identifiers are int?,
    /// counts, prices and amounts are double?, and CHECKDATE is long?. Each member lines up by name
    /// with a flag in IModifyINSALES_STATISTIC, except INSALES_STATISTIC_ID_Encrypt. Adding a
    /// property here therefore leaves the two interfaces out of step until a Modify_ flag of the
    /// same name is added there.
    /// </summary>
    public interface IINSALES_STATISTIC
    {
        int? INSALES_STATISTIC_ID { get; set; }
        /// <summary>
        /// This is the only member of IINSALES_STATISTIC with no Modify_ counterpart in
        /// IModifyINSALES_STATISTIC, so any code that pairs the two interfaces by name finds no
        /// flag for it.
        /// </summary>
        string INSALES_STATISTIC_ID_Encrypt { get; set; }
        int? CHECKRAWMATERIAL_ID { get; set; }
        int? SERVERPART_ID { get; set; }
        string SERVERPART_NAME { get; set; }
        string PROVINCE_CODE { get; set; }
        int? SERVERPARTSHOP_ID { get; set; }
        string SHOPNAME { get; set; }
        int? RAWMATERIAL_ID { get; set; }
        string RAWMATERIAL_TYPEID { get; set; }
        string RAWMATERIAL_TYPENAME { get; set; }
        string RAWMATERIAL_CODE { get; set; }
        string RAWMATERIAL_NAME { get; set; }
        string RAWMATERIAL_BARCODE { get; set; }
        string RAWMATERIAL_UNIT { get; set; }
        string RAWMATERIAL_RULE { get; set; }
        /// <summary>
        /// The price, count and total members are independent settable properties. Nothing here
        /// derives PURCHASE_TOTALPRICE from PURCHASE_COUNT and PURCHASE_PRICE, or the tax total
        /// from the tax price. Keeping them consistent is up to whoever sets them. Because they are
        /// double, sums are binary floating point: for example, 3 × 0.1 gives 0.30000000000000004,
        /// not exactly 0.3.
        /// </summary>
        double? RAWMATERIAL_PURCHASEPRICE { get; set; }
        double? PURCHASE_COUNT { get; set; }
        double? PURCHASE_TAXPRICE { get; set; }
        double? PURCHASE_TOTALTAXPRICE { get; set; }
        double? PURCHASE_PRICE { get; set; }
        double? PURCHASE_TOTALPRICE { get; set; }
        /// <summary>
        /// The sell group keeps separate taxed and untaxed values for both the unit price and the
        /// total. It adds SELL_COST and SELL_COSTPRICE, again with no relation among them enforced
        /// by the interface.
        /// </summary>
        double? SELL_COUNT { get; set; }
        double? SELL_UNITTAXPRICE { get; set; }
        double? SELL_TOTALTAXPRICE { get; set; }
        double? SELL_UNITPRICE { get; set; }
        double? SELL_TOTALPRICE { get; set; }
        double? SELL_COST { get; set; }
        double? SELL_COSTPRICE { get; set; }
        /// <summary>
        /// The transfer, receive and back groups each repeat the same COUNT, AMOUNT and PRICE
        /// triple. Each has its own flag in IModifyINSALES_STATISTIC, so one value in a triple can
        /// be flagged without the others.
        /// </summary>
        double? TRANSFER_COUNT { get; set; }
        double? TRANSFER_AMOUNT { get; set; }
        double? TRANSFER_PRICE { get; set; }
        double? RECEIVE_COUNT { get; set; }
        double? RECEIVE_AMOUNT { get; set; }
        double? RECEIVE_PRICE { get; set; }
        double? BACK_COUNT { get; set; }
        double? BACK_AMOUNT { get; set; }
        double? BACK_PRICE { get; set; }
        /// <summary>
        /// The LAST_ overplus triple sits beside the current overplus triple. Names must be matched
        /// exactly by implementers and by the flag interface, including OVERPLUSCOUNT written
        /// without an underscore next to OVERPLUS_AMOUNT and OVERPLUS_PRICE.
        /// </summary>
        double? LAST_OVERPLUSCOUNT { get; set; }
        double? LAST_OVERPLUSAMOUNT { get; set; }
        double? LAST_OVERPLUSPRICE { get; set; }
        double? OVERPLUSCOUNT { get; set; }
        double? OVERPLUS_AMOUNT { get; set; }
        double? OVERPLUS_PRICE { get; set; }
        double? LOSSPROFIT_COUNT { get; set; }
        double? LOSSPROFIT_AMOUNT { get; set; }
        double? LOSSPROFIT_PRICE { get; set; }
        /// <summary>
        /// Both gross-profit values are plain settable double? properties. Neither is computed here
        /// from the sell or purchase members.
        /// </summary>
        double? GROSS_PROFIT { get; set; }
        double? GROSS_PROFITPRICE { get; set; }
        /// <summary>
        /// The check date is held as a long? rather than a DateTime, so any conversion to or from a
        /// calendar date happens outside this interface.
        /// </summary>
        long? CHECKDATE { get; set; }
        string INSALES_STATISTIC_DESC { get; set; }
    }

    /// <summary>
    /// Holds 30 flags. 26 of its names also appear in IModifyRECCOMMODITY. This interface adds
    /// Modify_SUPPLIER_NAME, Modify_ORIGIN_COUNT, Modify_TOTAL_TAXPRICE and
    /// Modify_APPLYCOMMODITY_ID. It has no Modify_SERVERPARTSTOCK_ID or Modify_STATE, which
    /// IModifyRECCOMMODITY carries.
    /// </summary>
    public interface IModifyAPPLYCOMMODITY
    {
        bool Modify_BACK_COUNT { get; set; }
        bool Modify_RECCOMMODITY_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        bool Modify_UNITCOUNT { get; set; }
        bool Modify_PURCHASE_COUNT { get; set; }
        bool Modify_PURCHASE_TAXPRICE { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_SUPPORT_PRICE { get; set; }
        bool Modify_COMMODITY_RULE { get; set; }
        bool Modify_COMMODITY_WEIGHT { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
        bool Modify_PURCHASEDETAIL_DESC { get; set; }
        bool Modify_ORIGIN_COUNT { get; set; }
        bool Modify_TOTAL_TAXPRICE { get; set; }
        bool Modify_TOTAL_PRICE { get; set; }
        bool Modify_COMMODITY_TYPE { get; set; }
        bool Modify_TOTAL_COUNT { get; set; }
        bool Modify_COMMODITY_UNIT { get; set; }
        bool Modify_MATERIALFLOW { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_COMMODITY_PURCHASEPRICE { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_UNIT { get; set; }
        bool Modify_APPLYCOMMODITY_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
    }

    /// <summary>
    /// Holds 22 flags covering raw-material identity, counts and units, prices and totals,
    /// supplier, and a description. Modify_SENDRECPROINST_ID also appears in
    /// IModifyPRICEFLUCTUATION. Modify_RAWMATERIAL_MAXPRICE and Modify_RAWMATERIAL_MINPRICE also
    /// appear in the three raw-material interfaces.
    /// </summary>
    public interface IModifyAPPLYDETAIL
    {
        bool Modify_APPLYDETAIL_ID { get; set; }
        bool Modify_SENDRECPROINST_ID { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_CODE { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        /// <summary>
        /// The unit, per-unit count, operated count and total count each get a separate flag.
        /// Marking one does not mark the others, even where their values depend on each other
        /// elsewhere.
        /// </summary>
        bool Modify_OPERATE_UNIT { get; set; }
        bool Modify_UNIT_COUNT { get; set; }
        bool Modify_OPERATE_COUNT { get; set; }
        bool Modify_TOTAL_COUNT { get; set; }
        bool Modify_PURCHASE_TAXPRICE { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_TOTAL_TAXPRICE { get; set; }
        bool Modify_TOTAL_PRICE { get; set; }
        bool Modify_RAWMATERIAL_MAXPRICE { get; set; }
        bool Modify_RAWMATERIAL_MINPRICE { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_MATERIALFLOW { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_APPLYDETAIL_DESC { get; set; }
    }

    /// <summary>
    /// Holds 23 flags. Department, merchants, target merchants and target department each come as
    /// an id and name pair. Each half of a pair has its own flag, so an id can be flagged while its
    /// name is not. Modify_APPLYPROINST_ID and Modify_APPLYPROINST_TYPE share names with
    /// IModifyAPPROVED.
    /// </summary>
    public interface IModifyAPPLYPROINST
    {
        bool Modify_DEPARTMENT_ID { get; set; }
        bool Modify_DEPARTMENT_NAME { get; set; }
        bool Modify_APPLYPROINST_DESC { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
        bool Modify_APPLYPROINST_CODE { get; set; }
        bool Modify_APPLYPROINST_DATE { get; set; }
        bool Modify_PASSPORT_NAME { get; set; }
        bool Modify_APPLYPROINST_NAME { get; set; }
        bool Modify_APPLYCOMMODITY_NAME { get; set; }
        bool Modify_APPLYPROINST_TYPE { get; set; }
        bool Modify_APPLYPROINST_STATE { get; set; }
        bool Modify_APPLYPROISNT_FLAG { get; set; }
        bool Modify_FINISHDATE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_PASSPORT_ID { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_MERCHANTS_ID { get; set; }
        bool Modify_MERCHANTS_NAME { get; set; }
        bool Modify_TARGETMERCHANTS_ID { get; set; }
        bool Modify_TARGETMERCHANTS_NAME { get; set; }
        bool Modify_TARGETDEPARTMENT_ID { get; set; }
        bool Modify_TARGETDEPARTMENT_NAME { get; set; }
    }

    /// <summary>
    /// Holds 9 flags. A class that implements both this interface and IModifyAPPLYPROINST gets one
    /// shared property for Modify_APPLYPROINST_ID, Modify_APPLYPROINST_TYPE, Modify_PASSPORT_NAME
    /// and Modify_PASSPORT_ID. Setting it therefore marks that field for both.
    /// </summary>
    public interface IModifyAPPROVED
    {
        bool Modify_PROINST_FLAG { get; set; }
        bool Modify_APPLYPROINST_TYPE { get; set; }
        bool Modify_APPROVED_ID { get; set; }
        bool Modify_APPROVED_TYPE { get; set; }
        bool Modify_APPROVED_INFO { get; set; }
        bool Modify_APPROVED_DATE { get; set; }
        bool Modify_PASSPORT_NAME { get; set; }
        bool Modify_PASSPORT_ID { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
    }

    /// <summary>
    /// Holds 27 flags. Its price flags are Modify_PURCHASE_PRICE and Modify_PURCHASE_NOTAXPRICE,
    /// and its totals are Modify_TOTAL_PRICE and Modify_TOTAL_NOTAXPRICE. These differ from the
    /// TAXPRICE pairing used in IModifyAPPLYCOMMODITY and IModifyRECCOMMODITY. It also carries both
    /// Modify_APPLYPROINST_ID and Modify_BACKAPPLYPROINST_ID as separate flags.
    /// </summary>
    public interface IModifyBACKCOMMODITY
    {
        bool Modify_BACKCOMMODITY_ID { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
        bool Modify_BACKAPPLYPROINST_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SERVERPARTSTOCK_ID { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
        bool Modify_COMMODITY_RULE { get; set; }
        bool Modify_COMMODITY_WEIGHT { get; set; }
        bool Modify_COMMODITY_TYPE { get; set; }
        bool Modify_UNIT { get; set; }
        bool Modify_UNITCOUNT { get; set; }
        bool Modify_BACK_COUNT { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_PURCHASE_NOTAXPRICE { get; set; }
        bool Modify_TOTAL_COUNT { get; set; }
        bool Modify_TOTAL_PRICE { get; set; }
        bool Modify_TOTAL_NOTAXPRICE { get; set; }
        bool Modify_BACK_DESC { get; set; }
        bool Modify_STATE { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_MERCHANTS_ID { get; set; }
        bool Modify_MERCHANTS_NAME { get; set; }
    }

    /// <summary>
    /// Holds 10 flags. Eight of them match IModifyCHECKRAWMATERIAL by name: SERVERPART_ID,
    /// SERVERPART_NAME, CHECKPERSON, CHECKDATE, PRECHECKDATE, CHECK_STATE, CHECK_TYPE and
    /// PASSPORT_ID. A class implementing both can serve those eight with single properties.
    /// </summary>
    public interface IModifyCHECKCOMMODITY
    {
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_CHECKCOMMODITY_ID { get; set; }
        bool Modify_CHECKPERSON { get; set; }
        bool Modify_CHECKDATE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_CHECKCOMMODITY_DESC { get; set; }
        bool Modify_PASSPORT_ID { get; set; }
        bool Modify_PRECHECKDATE { get; set; }
        bool Modify_CHECK_STATE { get; set; }
        bool Modify_CHECK_TYPE { get; set; }
    }

    /// <summary>
    /// Holds 38 flags, the most of any flag interface except IModifyINSALES_STATISTIC. Names fall
    /// into prefixed groups: PRE, CUR, CURIN, CUROUT, CURBACK, LAST and LOSSPROFIT. Several groups
    /// carry a taxed amount and a separate _NOTAX amount, each flagged on its own.
    /// </summary>
    public interface IModifyCHECKCOMMODITYDETAIL
    {
        bool Modify_CHECKDESC { get; set; }
        bool Modify_PRECOUNT { get; set; }
        bool Modify_PREPRICE { get; set; }
        bool Modify_PREAMOUNT { get; set; }
        bool Modify_PREAMOUNT_NOTAX { get; set; }
        bool Modify_CURCOUNT { get; set; }
        bool Modify_CURPRICE { get; set; }
        bool Modify_CURAMOUNT { get; set; }
        /// <summary>
        /// The outgoing, incoming and back groups each flag count and amount separately from the
        /// _NOTAX amount. Setting the amount flag alone leaves the untaxed flag as it was.
        /// </summary>
        bool Modify_CUROUTCOUNT { get; set; }
        bool Modify_CUROUTPRICE { get; set; }
        bool Modify_CUROUTAMOUNT { get; set; }
        bool Modify_CUROUTAMOUNT_NOTAX { get; set; }
        bool Modify_LASTCOUNT { get; set; }
        bool Modify_LASTPRICE { get; set; }
        bool Modify_LASTAMOUNT { get; set; }
        bool Modify_LASTAMOUNT_NOTAX { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_CURINCOUNT { get; set; }
        bool Modify_CURINPRICE { get; set; }
        bool Modify_CURINAMOUNT { get; set; }
        bool Modify_CURINAMOUNT_NOTAX { get; set; }
        bool Modify_CURBACKCOUNT { get; set; }
        bool Modify_CURBACKAMOUNT { get; set; }
        bool Modify_CURBACKAMOUNT_NOTAX { get; set; }
        /// <summary>
        /// Loss and profit has three flags: count, a taxed amount named TAXAMOUNT, and an untaxed
        /// amount named plainly AMOUNT. This is the reverse of the _NOTAX suffix style used by the
        /// PRE, CUR and LAST groups above.
        /// </summary>
        bool Modify_LOSSPROFIT_COUNT { get; set; }
        bool Modify_LOSSPROFIT_TAXAMOUNT { get; set; }
        bool Modify_LOSSPROFIT_AMOUNT { get; set; }
        /// <summary>
        /// Carries both its own id flag and Modify_CHECKCOMMODITY_ID, which IModifyCHECKCOMMODITY
        /// also declares. A shared implementing class would expose one property for the latter.
        /// </summary>
        bool Modify_CHECKCOMMODITYDETAIL_ID { get; set; }
        bool Modify_CHECKCOMMODITY_ID { get; set; }
        bool Modify_SERVERPARTSTOCK_ID { get; set; }
        bool Modify_OVERPLUSCOUNT { get; set; }
        bool Modify_PRECHECKDATE { get; set; }
        bool Modify_CHECKDATE { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_CUROVERPLUSCOUNT { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
    }

    /// <summary>
    /// Holds 10 flags. Modify_CHECKRAWMATERIAL_ID also appears in IModifyCHECKRAWMATERIAL and
    /// IModifyINSALES_STATISTIC. Modify_OVERPLUSCOUNT and Modify_CUROVERPLUSCOUNT also appear in
    /// IModifyCHECKCOMMODITYDETAIL.
    /// </summary>
    public interface IModifyCHECKDETAIL
    {
        bool Modify_CHECKDETAIL_ID { get; set; }
        bool Modify_CHECKRAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_OVERPLUSCOUNT { get; set; }
        bool Modify_CUROVERPLUSCOUNT { get; set; }
        bool Modify_RAWMATERIAL_TOTALCOUNT { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_CHECKDETAIL_DESC { get; set; }
    }

    /// <summary>
    /// Holds 12 flags. It extends the eight shared with IModifyCHECKCOMMODITY by adding shop id and
    /// shop name flags, plus its own id and description.
    /// </summary>
    public interface IModifyCHECKRAWMATERIAL
    {
        bool Modify_CHECKRAWMATERIAL_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SHOPNAME { get; set; }
        bool Modify_CHECK_TYPE { get; set; }
        bool Modify_CHECKDATE { get; set; }
        bool Modify_PRECHECKDATE { get; set; }
        bool Modify_CHECKPERSON { get; set; }
        bool Modify_CHECK_STATE { get; set; }
        bool Modify_PASSPORT_ID { get; set; }
        bool Modify_CHECKRAWMATERIAL_DESC { get; set; }
    }

    /// <summary>
    /// Holds 16 flags. TYPE_PID and TYPE_INDEX are flagged separately from TYPE_NAME and
    /// TYPE_STATE. Modify_STAFF_ID, Modify_STAFF_NAME and Modify_OPERATE_DATE share names with
    /// IModifyOUTCOMMODITY and IModifyPRICEFLUCTUATION.
    /// </summary>
    public interface IModifyCUSTOMTYPE
    {
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_CUSTOMTYPE_DESC { get; set; }
        bool Modify_CUSTOMTYPE_ID { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_TYPE_NAME { get; set; }
        bool Modify_TYPE_STATE { get; set; }
        bool Modify_TYPE_DESC { get; set; }
        bool Modify_ADDTIME { get; set; }
        bool Modify_TYPE_PID { get; set; }
        bool Modify_TYPE_INDEX { get; set; }
        bool Modify_USER_ID { get; set; }
        bool Modify_CONTROL_STATE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_CUSTOMTYPE_TYPE { get; set; }
    }

    /// <summary>
    /// Holds 50 flags, one per IINSALES_STATISTIC member in the same order, except
    /// INSALES_STATISTIC_ID_Encrypt. IINSALES_STATISTIC has 51 members. Each flag is a plain bool,
    /// so it says nothing about whether the matching nullable value is null.
    /// </summary>
    public interface IModifyINSALES_STATISTIC
    {
        bool Modify_INSALES_STATISTIC_ID { get; set; }
        bool Modify_CHECKRAWMATERIAL_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SHOPNAME { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_RAWMATERIAL_TYPENAME { get; set; }
        bool Modify_RAWMATERIAL_CODE { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_UNIT { get; set; }
        bool Modify_RAWMATERIAL_RULE { get; set; }
        bool Modify_RAWMATERIAL_PURCHASEPRICE { get; set; }
        bool Modify_PURCHASE_COUNT { get; set; }
        bool Modify_PURCHASE_TAXPRICE { get; set; }
        bool Modify_PURCHASE_TOTALTAXPRICE { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_PURCHASE_TOTALPRICE { get; set; }
        bool Modify_SELL_COUNT { get; set; }
        bool Modify_SELL_UNITTAXPRICE { get; set; }
        bool Modify_SELL_TOTALTAXPRICE { get; set; }
        bool Modify_SELL_UNITPRICE { get; set; }
        bool Modify_SELL_TOTALPRICE { get; set; }
        bool Modify_SELL_COST { get; set; }
        bool Modify_SELL_COSTPRICE { get; set; }
        bool Modify_TRANSFER_COUNT { get; set; }
        bool Modify_TRANSFER_AMOUNT { get; set; }
        bool Modify_TRANSFER_PRICE { get; set; }
        bool Modify_RECEIVE_COUNT { get; set; }
        bool Modify_RECEIVE_AMOUNT { get; set; }
        bool Modify_RECEIVE_PRICE { get; set; }
        bool Modify_BACK_COUNT { get; set; }
        bool Modify_BACK_AMOUNT { get; set; }
        bool Modify_BACK_PRICE { get; set; }
        bool Modify_LAST_OVERPLUSCOUNT { get; set; }
        bool Modify_LAST_OVERPLUSAMOUNT { get; set; }
        bool Modify_LAST_OVERPLUSPRICE { get; set; }
        bool Modify_OVERPLUSCOUNT { get; set; }
        bool Modify_OVERPLUS_AMOUNT { get; set; }
        bool Modify_OVERPLUS_PRICE { get; set; }
        bool Modify_LOSSPROFIT_COUNT { get; set; }
        bool Modify_LOSSPROFIT_AMOUNT { get; set; }
        bool Modify_LOSSPROFIT_PRICE { get; set; }
        bool Modify_GROSS_PROFIT { get; set; }
        bool Modify_GROSS_PROFITPRICE { get; set; }
        bool Modify_CHECKDATE { get; set; }
        bool Modify_INSALES_STATISTIC_DESC { get; set; }
    }

    /// <summary>
    /// Holds 11 flags. Beyond the staff and operate-date trio, it covers commodity identity, its
    /// type id, description and SERVERPART_ID.
    /// </summary>
    public interface IModifyOUTCOMMODITY
    {
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_OUTCOMMODITY_DESC { get; set; }
        bool Modify_OUTCOMMODITY_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_COMMODITYTYPE_ID { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
    }

    /// <summary>
    /// Holds 24 flags. FLUCTUATION_STARTDATE and FLUCTUATION_ENDDATE are flagged independently, so
    /// one end of the date range can be marked without the other. It also carries both
    /// Modify_SENDRECPROINST_ID and Modify_SENDRECPROINST_CODE, and both Modify_RAWMATERIAL_ID and
    /// Modify_RAWMATERIALBASE_ID.
    /// </summary>
    public interface IModifyPRICEFLUCTUATION
    {
        bool Modify_PRICEFLUCTUATION_ID { get; set; }
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_PURCHASEPRICE { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_SENDRECPROINST_ID { get; set; }
        bool Modify_SENDRECPROINST_CODE { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        bool Modify_OPERATE_UNIT { get; set; }
        bool Modify_OPERATE_COUNT { get; set; }
        bool Modify_TOTAL_COUNT { get; set; }
        bool Modify_TOTAL_TAXPRICE { get; set; }
        bool Modify_RAWMATERIAL_DESC { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_RAWMATERIALBASE_ID { get; set; }
        bool Modify_FLUCTUATION_STARTDATE { get; set; }
        bool Modify_FLUCTUATION_ENDDATE { get; set; }
    }

    /// <summary>
    /// Holds 20 flags. The upper bound, Modify_FLOATING_RATIO with Modify_RAWMATERIAL_MAXPRICE, and
    /// the lower bound, Modify_DOWNWARDFLOATING_RATIO with Modify_RAWMATERIAL_MINPRICE, are flagged
    /// as separate members. Nothing in these interfaces recomputes a bound from its ratio. Compared
    /// with IModifyRAWMATERIALBASE, it adds RAWMATERIAL_ID, SERVERPART_ID, UNIT_COUNT, MARKET_PRICE
    /// and CHECK_STATE, and it drops the two province flags.
    /// </summary>
    public interface IModifyRAWMATERIAL
    {
        bool Modify_RAWMATERIAL_ID { get; set; }
        bool Modify_RAWMATERIALBASE_ID { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_CODE { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_RULE { get; set; }
        bool Modify_RAWMATERIAL_UNIT { get; set; }
        bool Modify_RAWMATERIAL_PURCHASEPRICE { get; set; }
        bool Modify_FLOATING_RATIO { get; set; }
        bool Modify_RAWMATERIAL_MAXPRICE { get; set; }
        bool Modify_DOWNWARDFLOATING_RATIO { get; set; }
        bool Modify_RAWMATERIAL_MINPRICE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_RAWMATERIAL_STATE { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RAWMATERIAL_DESC { get; set; }
        bool Modify_UNIT_COUNT { get; set; }
        bool Modify_MARKET_PRICE { get; set; }
        bool Modify_CHECK_STATE { get; set; }
    }

    /// <summary>
    /// Holds 17 flags. It carries PROVINCE_ID and PROVINCE_CODE where IModifyRAWMATERIAL carries
    /// SERVERPART_ID. Its first field, Modify_RAWMATERIALBASE_ID, also appears in
    /// IModifyRAWMATERIAL and IModifyPRICEFLUCTUATION.
    /// </summary>
    public interface IModifyRAWMATERIALBASE
    {
        bool Modify_RAWMATERIALBASE_ID { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_CODE { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_RULE { get; set; }
        bool Modify_RAWMATERIAL_UNIT { get; set; }
        bool Modify_RAWMATERIAL_PURCHASEPRICE { get; set; }
        bool Modify_FLOATING_RATIO { get; set; }
        bool Modify_RAWMATERIAL_MAXPRICE { get; set; }
        bool Modify_DOWNWARDFLOATING_RATIO { get; set; }
        bool Modify_RAWMATERIAL_MINPRICE { get; set; }
        bool Modify_PROVINCE_ID { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_RAWMATERIAL_STATE { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RAWMATERIAL_DESC { get; set; }
    }

    /// <summary>
    /// Holds 15 flags. 13 match IModifyRAWMATERIALBASE by name: the type id through the min price,
    /// plus state and description. In place of the base id it has its own running id and
    /// Modify_APPLYPROINST_ID. It has no operate-date, province or server-part flag.
    /// </summary>
    public interface IModifyRAWMATERIAL_RUNNING
    {
        bool Modify_RAWMATERIAL_RUNNING_ID { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
        bool Modify_RAWMATERIAL_TYPEID { get; set; }
        bool Modify_RAWMATERIAL_NAME { get; set; }
        bool Modify_RAWMATERIAL_CODE { get; set; }
        bool Modify_RAWMATERIAL_BARCODE { get; set; }
        bool Modify_RAWMATERIAL_RULE { get; set; }
        bool Modify_RAWMATERIAL_UNIT { get; set; }
        bool Modify_RAWMATERIAL_PURCHASEPRICE { get; set; }
        bool Modify_FLOATING_RATIO { get; set; }
        bool Modify_RAWMATERIAL_MAXPRICE { get; set; }
        bool Modify_DOWNWARDFLOATING_RATIO { get; set; }
        bool Modify_RAWMATERIAL_MINPRICE { get; set; }
        bool Modify_RAWMATERIAL_STATE { get; set; }
        bool Modify_RAWMATERIAL_DESC { get; set; }
    }

    /// <summary>
    /// Holds 28 flags. It shares 26 names with IModifyAPPLYCOMMODITY and adds
    /// Modify_SERVERPARTSTOCK_ID and Modify_STATE. A class implementing both interfaces would
    /// expose 32 distinct flag properties.
    /// </summary>
    public interface IModifyRECCOMMODITY
    {
        bool Modify_BACK_COUNT { get; set; }
        bool Modify_RECCOMMODITY_ID { get; set; }
        bool Modify_SERVERPARTSTOCK_ID { get; set; }
        bool Modify_COMMODITY_ID { get; set; }
        bool Modify_COMMODITY_NAME { get; set; }
        bool Modify_COMMODITY_CODE { get; set; }
        bool Modify_COMMODITY_BARCODE { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_UNIT { get; set; }
        bool Modify_UNITCOUNT { get; set; }
        bool Modify_PURCHASE_COUNT { get; set; }
        bool Modify_PURCHASE_TAXPRICE { get; set; }
        bool Modify_PURCHASE_PRICE { get; set; }
        bool Modify_TOTAL_COUNT { get; set; }
        bool Modify_SUPPORT_PRICE { get; set; }
        bool Modify_TOTAL_PRICE { get; set; }
        bool Modify_COMMODITY_RULE { get; set; }
        bool Modify_COMMODITY_WEIGHT { get; set; }
        bool Modify_APPLYPROINST_ID { get; set; }
        bool Modify_PURCHASEDETAIL_DESC { get; set; }
        bool Modify_COMMODITY_TYPE { get; set; }
        bool Modify_STATE { get; set; }
        bool Modify_COMMODITY_UNIT { get; set; }
        bool Modify_MATERIALFLOW { get; set; }
        bool Modify_DUTY_PARAGRAPH { get; set; }
        bool Modify_COMMODITY_PURCHASEPRICE { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
    }
}
