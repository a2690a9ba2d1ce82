/*
 * Fifteen read-write bools, each named Modify_ plus one supplier-month field; as in the other
 * Modify interfaces nothing but the name links a flag to its value, so renaming a field means
 * renaming its flag.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    /// <summary>
    /// 供应商月度统计修改标记
    /// </summary>
    public interface IModifySUPPLIERMONTH
    {
        bool Modify_SUPPLIERMONTH_ID { get; set; }
        bool Modify_STATISTICS_MONTH { get; set; }
        bool Modify_SUPPLIER_ID { get; set; }
        bool Modify_SUPPLIER_NAME { get; set; }
        bool Modify_SUPPLIER_NATURE { get; set; }
        bool Modify_SUPPLIER_MOBILEPHONE { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_PURCHASE_STAFF { get; set; }
        bool Modify_STORAGE_AMOUNT { get; set; }
        bool Modify_STORAGE_AVGAMOUNT { get; set; }
        bool Modify_STORAGE_MEDIUMAMOUNT { get; set; }
        bool Modify_SUPPLIER_GOODSCOUNT { get; set; }
        bool Modify_SUPPLIER_GOODSCURCOUNT { get; set; }
        bool Modify_SUPPLIER_GOODSMEDIUMCOUNT { get; set; }
        bool Modify_RECORD_DATE { get; set; }
    }
}
