// Stand-in for the framework's signed-in user information.
namespace SuperMap.RealEstate.Identity
{
    /// <summary>
    /// The signed-in user: the id (T_USER.USER_ID) and the details the pages load for it.
    /// </summary>
    public class PassportInfo
    {
        public int? ID { get; set; }

        /// <summary>
        /// The user's province code (a DIVISION_CODE dictionary value).
        /// </summary>
        public string ProvinceCode { get; set; }

        public string ProvinceUnit { get; set; }

        public string UserMobilephone { get; set; }
    }
}
