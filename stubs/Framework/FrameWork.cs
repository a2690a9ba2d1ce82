// Stand-in for the framework's user business class (table T_USER).
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.FrameWork.Business
{
    /// <summary>
    /// The framework's users. The library's SQL names T_USER without a schema, so it is read from
    /// the session's default schema SENDREC_STORAGE, where stubs/sql/modules.sql creates it; the
    /// stand-in rewrites nothing.
    /// </summary>
    public class User : TableRecord
    {
        public User(Transaction transaction)
            : base("T_USER", "USER_ID", transaction)
        {
        }
    }
}
