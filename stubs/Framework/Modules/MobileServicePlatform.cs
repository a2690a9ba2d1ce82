// Stand-in for the mobile service platform module's business classes (schema MOBILESERVICE_PLATFORM).
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MobileServicePlatform.Business
{
    /// <summary>
    /// A service area (MOBILESERVICE_PLATFORM.T_SERVERPART).
    /// </summary>
    public class SERVERPART : TableRecord
    {
        public SERVERPART(Transaction transaction)
            : base("MOBILESERVICE_PLATFORM.T_SERVERPART", "SERVERPART_ID", transaction)
        {
        }
    }

    /// <summary>
    /// A shop of a service area (MOBILESERVICE_PLATFORM.T_SERVERPARTSHOP).
    /// </summary>
    public class SERVERPARTSHOP : TableRecord
    {
        public SERVERPARTSHOP(Transaction transaction)
            : base("MOBILESERVICE_PLATFORM.T_SERVERPARTSHOP", "SERVERPARTSHOP_ID", transaction)
        {
        }
    }
}
