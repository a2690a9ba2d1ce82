// Stand-in for the framework's dictionary enumerations used by the stock helpers.
namespace System.RealEstate
{
    public static class DictionaryEnum
    {
        /// <summary>
        /// Business type of an order (T_APPLYPROINST.APPLYPROINST_TYPE). The library's SQL gives
        /// 2000 (the finished purchase GetLastCommodityPrice reads), 5000 (returns, V_BACKCOMMODITY)
        /// and 6000 (department issues). The SQL names no value for write-offs and transfers-in,
        /// so they take free steps of the same series.
        /// </summary>
        public enum APPLYPROINST_TYPE
        {
            /// <summary>Receipt from a supplier: 2000, the purchase type of StaticHelper's SQL.</summary>
            由供应商入库 = 2000,

            /// <summary>Write-off: 3000, a free step (no SQL reads it).</summary>
            报损 = 3000,

            /// <summary>Transfer in: 4000, a free step (no SQL reads it).</summary>
            调拨入库 = 4000
        }

        /// <summary>
        /// Stock row state (T_SERVERPARTSTOCK.OPERATE_STATE; list in TableSchema's
        /// Comment_OPERATE_STATE: 1000 normal, 1010 in transfer, 1020 in return, 1090 other freeze,
        /// 8000 invalid stock).
        /// </summary>
        public enum OPERATESTATE
        {
            /// <summary>1000, "normal"; the stock queries read OPERATE_STATE = 1000 as usable.</summary>
            启用 = 1000,

            /// <summary>8000, "invalid stock": the state a stock take leaves rows in, which the
            /// helpers turn back to 1000 when stock moves again (as DeleteCheckCommodity does).</summary>
            锁定 = 8000
        }
    }
}
