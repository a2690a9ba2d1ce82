/*
 * Declares twenty bool change flags for a send or receive process. Each flag matches by name a
 * property of ISENDRECPROINST, and only SENDRECPROINST_ID_Encrypt has no flag. The interface has
 * no behaviour, so setting and reading the flags is left to implementers.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// Change flags for a send or receive process, covering its source shop, target shop, dates and
    /// state.
    /// </summary>
    public interface IModifySENDRECPROINST
    {
        bool Modify_SENDRECPROINST_ID { get; set; }
        bool Modify_SENDRECPROINST_CODE { get; set; }
        bool Modify_SENDRECPROINST_NAME { get; set; }
        bool Modify_SENDRECPROINST_TYPE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_TARGETSERVERPART_ID { get; set; }
        bool Modify_TARGETSHOP_ID { get; set; }
        bool Modify_PASSPORT_ID { get; set; }
        bool Modify_PASSPORT_NAME { get; set; }
        /// <summary>
        /// The start and finish dates have separate flags, so a finish date can be flagged on its
        /// own.
        /// </summary>
        bool Modify_SENDRECPROINST_DATE { get; set; }
        bool Modify_SENDRECPROINST_FINISHDATE { get; set; }
        bool Modify_SENDRECPROINST_STATE { get; set; }
        bool Modify_SENDRECPROINST_DESC { get; set; }
        bool Modify_OPERATE_TOTALCOUNT { get; set; }
        bool Modify_TOTAL_COUNT { get; set; }
        bool Modify_TOTAL_TAXPRICE { get; set; }
        bool Modify_TOTAL_PRICE { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
    }
}
