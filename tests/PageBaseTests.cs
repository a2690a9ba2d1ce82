/*
 * Drives the page and user-control base classes through a full ASP.NET request. It checks how they
 * resolve the province suffix, province id, summary area and owner unit from three sources: the
 * signed-in user, an encrypted PROVINCE_CODE or SERVERPART_ID in the query, and configuration.
 * Each test builds a Rows set, which commits its dictionary, area and user rows in its own
 * Transaction. The test then runs pages through Process, compares page and control with
 * AssertResolved, and removes the rows with Drop in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using SuperMap.RealEstate;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using SuperMap.RealEstate.SendRec.UI;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// The page and user-control base classes, processed for a request as ASP.NET does. The page
    /// works on a Transaction of its own and commits it when it unloads, so the rows a test makes
    /// are committed first and deleted at the end.
    /// </summary>
    public class PageBaseTests
    {
        // From tests/App.config: the signed-in user (PassportInfo.ID), the unified province's
        // dictionary id (UmiformCommodity part 3) and code (PROVINCE_CODE), the default summary area (part 1).
        private const int UserId = 1201, UnifiedId = 1202;
        private const string UnifiedCode = "340000", DefaultWhole = "1203";

        /// <summary>
        /// A page with a user control on it, as the page compiler builds its control tree.
        /// </summary>
        private class ListPage : BasePage
        {
            public readonly UserControlsEx<SUPPLIER> Control = new UserControlsEx<SUPPLIER>();

            protected override void FrameworkInitialize()
            {
                base.FrameworkInitialize();
                // Added after base.FrameworkInitialize so the control is in the tree before Init
                // and resolves its values within the page's lifecycle.
                Controls.Add(Control);
            }
        }

        /// <summary>
        /// Provinces 370000 (Shandong) and 320000 (Jiangsu) beside the unified one, each with a
        /// summary area (STATISTIC_TYPE 4000) and an ordinary one, and the user of a province.
        /// </summary>
        private class Rows
        {
            /// <summary>
            /// Explain is the DIVISION_CODE field, and Shandong and Jiangsu are its enum rows; the
            /// unified province's enum row uses the fixed UnifiedId instead.
            /// </summary>
            public readonly int Explain = TestIds.Next(), Shandong = TestIds.Next(), Jiangsu = TestIds.Next();
            public readonly int WholeShandong = TestIds.Next(), WholeJiangsu = TestIds.Next(), WholeUnified = TestIds.Next();
            public readonly int AreaJiangsu = TestIds.Next(), AreaUnified = TestIds.Next();

            public Rows(string userProvince, string userUnit)
            {
                // Removes the fixed-id user and unified rows that a run which stopped before its
                // Drop could have left behind.
                Run(Drop);
                Run(tx =>
                {
                    Sql(tx, "INSERT INTO PLATFORM_DICTIONARY.T_FIELDEXPLAIN (FIELDEXPLAIN_ID, FIELDEXPLAIN_FIELD) VALUES (:A, 'DIVISION_CODE')", Explain);
                    foreach (object[] e in new[] { new object[] { UnifiedId, UnifiedCode }, new object[] { Shandong, "370000" }, new object[] { Jiangsu, "320000" } })
                        Sql(tx, "INSERT INTO PLATFORM_DICTIONARY.T_FIELDENUM (FIELDENUM_ID, FIELDEXPLAIN_ID, FIELDENUM_VALUE) VALUES (:A, :B, :C)", e[0], Explain, e[1]);
                    // PROVINCE_CODE here holds the enum id, not the division code: WholeJiangsu
                    // gets PROVINCE_CODE = Jiangsu, whose FIELDENUM_VALUE is 320000. Shandong gets
                    // only a summary area.
                    foreach (int[] s in new[] { new[] { AreaJiangsu, Jiangsu, 1000 }, new[] { WholeJiangsu, Jiangsu, 4000 }, new[] { WholeShandong, Shandong, 4000 },
                        new[] { AreaUnified, UnifiedId, 1000 }, new[] { WholeUnified, UnifiedId, 4000 } })
                        Sql(tx, "INSERT INTO HIGHWAY_STORAGE.T_SERVERPART (SERVERPART_ID, PROVINCE_CODE, STATISTIC_TYPE) VALUES (:A, :B, :C)", s[0], s[1], s[2]);
                    // A null province leaves no T_USER row, which is the case of a signed-in id
                    // without a user record.
                    if (userProvince != null)
                        Sql(tx, "INSERT INTO T_USER (USER_ID, USER_MOBILEPHONE, USER_PROVINCE, PROVINCE_UNIT) VALUES (:A, '13800000000', :B, :C)", UserId, userProvince, userUnit);
                });
            }

            public void Drop(Transaction tx)
            {
                // FIELDENUM_ID = UnifiedId also catches that fixed row when an earlier Rows gave
                // it another FIELDEXPLAIN_ID.
                Sql(tx, "DELETE FROM PLATFORM_DICTIONARY.T_FIELDENUM WHERE FIELDEXPLAIN_ID = :A OR FIELDENUM_ID = :B", Explain, UnifiedId);
                Sql(tx, "DELETE FROM PLATFORM_DICTIONARY.T_FIELDEXPLAIN WHERE FIELDEXPLAIN_ID = :A", Explain);
                Sql(tx, "DELETE FROM HIGHWAY_STORAGE.T_SERVERPART WHERE PROVINCE_CODE IN (:A, :B, :C)", Shandong, Jiangsu, UnifiedId);
                Sql(tx, "DELETE FROM T_USER WHERE USER_ID = :A", UserId);
            }

            public void Run(System.Action<Transaction> work)
            {
                Transaction tx = new Transaction();
                // Commits only if work completes; when work or Commit throws, the Rollback in
                // finally discards what tx had not committed.
                try { work(tx); tx.Commit(); }
                finally { tx.Rollback(); }
            }

            private static void Sql(Transaction tx, string sql, params object[] values)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // Binds values by position to :A, :B, :C and so on: Sql(tx, sql, 5, 7) gives A = 5
                // and B = 7, so the arguments must follow the placeholder order.
                for (int i = 0; i < values.Length; i++) parameters.Add(((char)('A' + i)).ToString(), values[i]);
                new SUPPLIER(tx).ExecuteNonQuery(sql, parameters);
            }
        }

        private static T Process<T>(T page, string query) where T : BasePage
        {
            // The query is passed raw, so callers encrypt values first, and the output goes to a
            // StringWriter that nothing reads. ProcessRequest runs the whole lifecycle, including
            // the unload that commits the page's transaction.
            page.ProcessRequest(new HttpContext(new HttpRequest("list.aspx", "http://localhost/list.aspx", query), new HttpResponse(new StringWriter())));
            return page;
        }

        private static void AssertResolved(ListPage page, string goodsProvinceCode, int whole)
        {
            // The control must report the same suffix and summary area as its page.
            Assert.Equal(new[] { goodsProvinceCode, whole.ToString() }, new[] { page.GoodsProvinceCode, page.WholeServerpartID });
            Assert.Equal(new[] { goodsProvinceCode, whole.ToString() }, new[] { page.Control.GoodsProvinceCode, page.Control.WholeServerpartID });
        }

        [Fact]
        public void PageResolvesTheUsersOwnProvinceAtInit()
        {
            Rows rows = new Rows("370000", "山东高速");
            try
            {
                // With an empty query everything comes from the T_USER row of PassportInfo.ID:
                // suffix '_' plus the code, the enum id, that province's summary area, and the
                // user's unit and phone.
                BasePage page = Process(new BasePage(), "");

                Assert.Equal("_370000", page.GoodsProvinceCode);
                Assert.Equal(rows.Shandong.ToString(), page.GoodsProvinceID);
                Assert.Equal(rows.WholeShandong.ToString(), page.WholeServerpartID);
                Assert.Equal("山东高速", page.UserProvinceUnit);
                Assert.Equal("13800000000", page.PassportInfo.UserMobilephone);
            }
            finally
            {
                rows.Run(rows.Drop);
            }
        }

        [Fact]
        public void UserControlOnThePageResolvesTheSameAtItsInit()
        {
            Rows rows = new Rows("370000", "山东高速");
            try
            {
                ListPage page = Process(new ListPage(), "");

                AssertResolved(page, "_370000", rows.WholeShandong);
                Assert.Equal("山东高速", page.Control.UserProvinceUnit);
                Assert.Equal("370000", page.PassportInfo.ProvinceCode);
            }
            finally
            {
                rows.Run(rows.Drop);
            }
        }

        [Fact]
        public void TheRequestNamesTheProvinceByTheUsersCodeAnotherProvinceIdOrAServiceArea()
        {
            Rows rows = new Rows("370000", "山东高速");
            try
            {
                // The user's own division code in PROVINCE_CODE resolves as an empty query does.
                // Another province's enum id switches to that province, though GoodsProvinceID
                // stays the user's.
                ListPage own = Process(new ListPage(), "PROVINCE_CODE=" + "370000".ToEncrypt());
                AssertResolved(own, "_370000", rows.WholeShandong);

                ListPage other = Process(new ListPage(), "PROVINCE_CODE=" + rows.Jiangsu.ToEncrypt());
                AssertResolved(other, "_320000", rows.WholeJiangsu);
                Assert.Equal(rows.Shandong.ToString(), other.GoodsProvinceID);

                // An ordinary area leads to its province's summary area: AreaJiangsu is stored
                // under Jiangsu, so the result is WholeJiangsu.
                AssertResolved(Process(new ListPage(), "SERVERPART_ID=" + rows.AreaJiangsu.ToEncrypt()), "_320000", rows.WholeJiangsu);
            }
            finally
            {
                rows.Run(rows.Drop);
            }
        }

        [Fact]
        public void TheUnifiedProvinceGivesNoSuffixAndItsSummaryArea()
        {
            Rows rows = new Rows(UnifiedCode, "统一");
            try
            {
                // The unified province gives an empty suffix and WholeUnified in all four ways of
                // naming it: by the user, by its code, by its enum id and by one of its areas.
                AssertResolved(Process(new ListPage(), ""), "", rows.WholeUnified);
                AssertResolved(Process(new ListPage(), "PROVINCE_CODE=" + UnifiedCode.ToEncrypt()), "", rows.WholeUnified);
                AssertResolved(Process(new ListPage(), "PROVINCE_CODE=" + UnifiedId.ToEncrypt()), "", rows.WholeUnified);
                AssertResolved(Process(new ListPage(), "SERVERPART_ID=" + rows.AreaUnified.ToEncrypt()), "", rows.WholeUnified);
            }
            finally
            {
                rows.Run(rows.Drop);
            }
        }

        [Fact]
        public void AMissingUserOrAreaKeepsTheDefaultsAndSeveralAreasMeanTheUsersOwn()
        {
            Rows rows = new Rows(null, null);
            try
            {
                // Without a T_USER row the suffix stays empty, the summary area is DefaultWhole
                // from configuration, and the province id and unit stay null.
                ListPage noUser = Process(new ListPage(), "");
                AssertResolved(noUser, "", int.Parse(DefaultWhole));
                Assert.Null(noUser.GoodsProvinceID);
                Assert.Null(noUser.Control.UserProvinceUnit);

                // An area id the test expects to find no row for leaves the defaults in place.
                AssertResolved(Process(new ListPage(), "SERVERPART_ID=" + (rows.AreaJiangsu + 1).ToEncrypt()), "", int.Parse(DefaultWhole));
            }
            finally
            {
                rows.Run(rows.Drop);
            }
            rows = new Rows("370000", "山东高速");
            try
            {
                // Two ids joined by a comma name no single area, so the user's own province wins
                // over both listed ones.
                AssertResolved(Process(new ListPage(), "SERVERPART_ID=" + (rows.AreaJiangsu + "," + rows.AreaUnified).ToEncrypt()), "_370000", rows.WholeShandong);
            }
            finally
            {
                rows.Run(rows.Drop);
            }
        }

        [Fact]
        public void WithoutTheUsersUnitTheOwnerUnitComesFromConfiguration()
        {
            Rows rows = new Rows("370000", null);
            try
            {
                // With PROVINCE_UNIT null, the unit comes from configuration for the resolved
                // province: first the user's own, then Jiangsu by enum id, then the unified one.
                Assert.Equal("山东权利人", Process(new BasePage(), "").UserProvinceUnit);
                Assert.Equal("江苏权利人", Process(new BasePage(), "PROVINCE_CODE=" + rows.Jiangsu.ToEncrypt()).UserProvinceUnit);
                Assert.Equal("统一权利人", Process(new BasePage(), "PROVINCE_CODE=" + UnifiedId.ToEncrypt()).UserProvinceUnit);

                // A province the sign-in already gave: T_USER is not read, the control has no unit.
                ListPage page = new ListPage();
                // Set before processing, so resolution starts from 320000: suffix, id, summary
                // area and the configured unit follow Jiangsu although the user row says 370000.
                page.PassportInfo.ProvinceCode = "320000";
                Process(page, "");
                AssertResolved(page, "_320000", rows.WholeJiangsu);
                Assert.Equal(rows.Jiangsu.ToString(), page.GoodsProvinceID);
                Assert.Equal("江苏权利人", page.UserProvinceUnit);
                Assert.Null(page.Control.UserProvinceUnit);
                Assert.Null(page.PassportInfo.UserMobilephone);
            }
            finally
            {
                rows.Run(rows.Drop);
            }
        }
    }
}
