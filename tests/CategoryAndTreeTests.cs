/*
 * Checks the commodity categories, the material-flow dictionary, a user's rights and the trees and
 * drop-downs built from them against rows that each test inserts itself. Every test opens a
 * Transaction, builds its rows through the helpers (MakeCustomTypes, MakeRights, MakeWarehouses,
 * Type and Sql), calls the library under that same transaction, asserts on the returned tables,
 * strings or TreeView/ListItemEx contents, and calls Rollback in a finally block. Ids come from
 * TestIds.Next(), and the builders derive related ids as fixed offsets from it, so each test finds
 * its own rows by value. No static state is kept between tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using SuperMap.RealEstate;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using SuperMap.RealEstate.Web.UI.WebControls;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// Custom categories, the material-flow dictionary, a user's rights and the navigation trees
    /// and drop-downs (catalog H and I).
    /// </summary>
    public class CategoryAndTreeTests
    {
        // ---- H1 custom commodity categories -------------------------------------------------

        private class CustomTypes
        {
            /// <summary>
            /// Holder for the custom-type user string, built from province code 5 and the test's
            /// serverpart id, as the library methods take it.
            /// </summary>
            public string User;
            /// <summary>
            /// Ids of the five rows MakeCustomTypes inserts for the user; the sixth row, of another
            /// province, is never returned.
            /// </summary>
            public int Food, Drink, Tea, Juice, Closed;
        }

        // Food(state 1) > Drink > Tea, Juice(自出); Closed(state 0) at the top; one row of another user.
        private static CustomTypes MakeCustomTypes(Transaction tx)
        {
            // One serverpart id shared by all six rows, so the user string alone tells this test's
            // rows apart from the other user's.
            int serverpart = TestIds.Next();
            // Plain string concatenation: serverpart 4711 gives User "54711", while the foreign
            // row with PROVINCE_CODE 6 would pair as "64711".
            var t = new CustomTypes { User = "5" + serverpart };
            // Inserts one row and returns its new id, so children can be given their parent's id
            // as TYPE_PID; -1 marks a top-level row.
            Func<string, int, short, int, int> add = (name, pid, state, control) =>
            {
                var type = new CUSTOMTYPE(tx) { TYPE_NAME = name, TYPE_PID = pid, TYPE_STATE = state, CONTROL_STATE = control, PROVINCE_CODE = 5, SERVERPART_ID = serverpart };
                // TYPE_INDEX is the name's length, which fixes the sort order the assertions
                // expect: 食品 (2) before 停用类别 (4), and 饮料茶 (3) before 饮料果汁 (4).
                type.TYPE_INDEX = type.TYPE_NAME.Length;
                type.Insert();
                // Reads the id after Insert; the lambda expects Insert to have filled
                // CUSTOMTYPE_ID, or Value throws.
                return type.CUSTOMTYPE_ID.Value;
            };
            // Parents are inserted before their children because each child needs the id its
            // parent returned.
            t.Food = add("食品", -1, 1, 0);
            t.Closed = add("停用类别", -1, 0, 0);
            t.Drink = add("饮料", t.Food, 1, 0);
            t.Tea = add("饮料茶", t.Drink, 1, 0);
            t.Juice = add("饮料果汁", t.Drink, 1, 1);
            // Same serverpart but PROVINCE_CODE 6, no CONTROL_STATE and no index; it belongs to
            // another user and must be absent from every result below.
            new CUSTOMTYPE(tx) { TYPE_NAME = "别人的", TYPE_PID = -1, TYPE_STATE = 1, PROVINCE_CODE = 6, SERVERPART_ID = serverpart }.Insert();
            return t;
        }

        /// <summary>
        /// Pulls one integer column from every row in row order, so the array assertions check
        /// order as well as membership.
        /// </summary>
        private static int[] Ids(DataTable table, string column = "CUSTOMTYPE_ID")
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[column])).ToArray();
        }

        [Fact]
        public void CustomTypeDataSourceFiltersByParentNameStateAndUser()
        {
            Transaction tx = new Transaction();
            try
            {
                CustomTypes t = MakeCustomTypes(tx);
                CUSTOMTYPE customType = new CUSTOMTYPE(tx);

                // Parent "-1" with the user gives both top-level rows, including the one with
                // state 0, in TYPE_INDEX order (2 then 4).
                Assert.Equal(new[] { t.Food, t.Closed }, Ids(customType.GetBindingDataSource("-1", t.User)));
                // With the true flag the state-0 row drops out, leaving only Food.
                Assert.Equal(new[] { t.Food }, Ids(customType.GetBindingDataSource("-1", "", true, t.User)));
                // Parent Drink plus the name filter keeps only the child whose name contains the
                // text, so Tea is left out.
                Assert.Equal(new[] { t.Juice }, Ids(customType.GetBindingDataSource(t.Drink.ToString(), "果汁", false, t.User)));
                // Empty parent and empty name give the user's five rows; the sixth row, of
                // province 6, is not counted.
                DataTable all = customType.GetBindingDataSource("", "", false, t.User);
                Assert.Equal(5, all.Rows.Count);
                // This overload filters an already loaded table instead of querying, here by the
                // parent Drink, so both children come back in index order.
                Assert.Equal(new[] { t.Tea, t.Juice }, Ids(customType.GetBindingDataSource(all, t.Drink.ToString(), "", true)));
                // Empty parent with a name filter searches every level of the loaded table, so the
                // grandchild Juice is found from the top.
                Assert.Equal(new[] { t.Juice }, Ids(customType.GetBindingDataSource(all, "", "果汁", true)));

                // A parent id that is not a number is expected to raise FormatException rather
                // than return an empty table.
                Assert.Throws<FormatException>(() => customType.GetBindingDataSource("食品", t.User));
            }
            finally
            {
                // Rollback sits in finally so it runs even when an assertion above throws.
                tx.Rollback();
            }
        }

        [Fact]
        public void CustomTypeDropDownListsValidTypesAsAnIndentedTree()
        {
            Transaction tx = new Transaction();
            try
            {
                CustomTypes t = MakeCustomTypes(tx);
                var items = new List<ListItemEx>();
                // The second argument is the currently selected id; the tree is built from the top
                // and the state-0 row is omitted.
                new CUSTOMTYPE(tx).BindingDropDownList(items, t.Tea.ToString(), t.User);

                // Each item pairs its name with its depth: Food at level 0, Drink at 1, and both
                // drinks children at 2.
                Assert.Equal(new[] { "食品:0", "饮料:1", "饮料茶:2", "饮料果汁:2" }, items.Select(i => i.Text + ":" + i.Level));
                // Only the entry whose id was passed in (Tea) is disabled; all others stay
                // selectable.
                Assert.Equal(new[] { true, true, false, true }, items.Select(i => i.Enabled));
                // Item values are the row ids as strings, which the selected-id argument is
                // compared against.
                Assert.Equal(t.Food.ToString(), items[0].Value);

                var valid = new List<ListItemEx>();
                // The overload with the extra true flag must list the same names, since no state-0
                // row appears in either list.
                new CUSTOMTYPE(tx).BindingDropDownList(valid, t.Tea.ToString(), true, t.User);
                Assert.Equal(items.Select(i => i.Text), valid.Select(i => i.Text));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void CustomTypeTreeViewBuildsNodesAndPrunesBySearchText()
        {
            Transaction tx = new Transaction();
            try
            {
                CustomTypes t = MakeCustomTypes(tx);
                TreeView tree = new TreeView();
                // The fourth argument true keeps the state-0 row; the page, extra query and module
                // id feed each node's NavigateUrl.
                new CUSTOMTYPE(tx).BindingTreeView("-1", tree.Nodes, "", true, "M9", "Type.aspx", "&A=1", t.User);

                // Top-level nodes follow TYPE_INDEX order, and both carry the same 【0】 prefix.
                Assert.Equal(new[] { "【0】食品", "【0】停用类别" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode drink = tree.Nodes[0].ChildNodes[0];
                // Juice, inserted with CONTROL_STATE 1, is the only node that carries the 【自出】
                // suffix.
                Assert.Equal(new[] { "【0】饮料茶", "【0】饮料果汁【自出】" }, drink.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                // URL form: page, ?ID= with ToEncrypt of the id, then the extra query, then
                // &Module_ID= with the module argument.
                Assert.Equal("Type.aspx?ID=" + t.Tea.ToEncrypt() + "&A=1&Module_ID=M9", drink.ChildNodes[0].NavigateUrl);
                // With the whole tree loaded the nodes are not left to be populated on demand.
                Assert.False(drink.PopulateOnDemand);

                TreeView topOnly = new TreeView();
                // The trailing false, true arguments ask for the top level only; the false after
                // the search text also drops the state-0 row, so only Food is left.
                new CUSTOMTYPE(tx).BindingTreeView("-1", topOnly.Nodes, "", false, "", "", "", t.User, false, true);
                Assert.Single(topOnly.Nodes);
                // With an empty page argument the node links to javascript:void(0) instead of a
                // page.
                Assert.Equal("javascript:void(0)", topOnly.Nodes[0].NavigateUrl);
                // A top-level-only node has no children yet and is marked PopulateOnDemand so they
                // can be loaded when it is expanded.
                Assert.True(topOnly.Nodes[0].PopulateOnDemand);
                Assert.Empty(topOnly.Nodes[0].ChildNodes);

                TreeView found = new TreeView();
                // The search text prunes the tree to the branches that lead to a matching name.
                new CUSTOMTYPE(tx).BindingTreeView("-1", found.Nodes, "果汁", false, "", "", "", t.User);
                // Only Food is an ancestor of Juice, so it is the single remaining root.
                Assert.Equal(t.Food.ToString(), found.Nodes.Cast<TreeNode>().Single().Value);
                Assert.True(found.Nodes[0].Expanded);
                // The path Food > Drink > Juice survives, and Drink keeps only the matching child.
                Assert.Equal(t.Juice.ToString(), found.Nodes[0].ChildNodes[0].ChildNodes.Cast<TreeNode>().Single().Value);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void CustomTypeSubTypesAndDeleteRefusedWhileChildrenExist()
        {
            Transaction tx = new Transaction();
            try
            {
                CustomTypes t = MakeCustomTypes(tx);
                string ids = "";
                // GetSubType appends to the ref string: every descendant of Food, comma-joined.
                new CUSTOMTYPE(tx).GetSubType(ref ids, t.Food.ToString(), "", true, t.User);
                // Depth-first order: Drink, then its children Tea and Juice in index order.
                Assert.Equal(new[] { t.Drink, t.Tea, t.Juice }.Select(i => i.ToString()), ids.Split(','));
                string named = "";
                // A name filter keeps only the descendants that match, so below Drink only Tea is
                // left.
                new CUSTOMTYPE(tx).GetSubType(ref named, t.Drink.ToString(), "茶", true, t.User);
                Assert.Equal(t.Tea.ToString(), named);

                CUSTOMTYPE drink = new CUSTOMTYPE(tx);
                Assert.True(drink.Select(t.Drink));
                // Deleting a row that still has children is refused with a plain Exception and
                // this exact message.
                Exception refused = Assert.Throws<Exception>(() => drink.Delete());
                Assert.Equal("存在子类别，不能删除", refused.Message);
                // The refused delete must leave Drink in the table.
                Assert.True(drink.Exists(t.Drink));

                // A link row pointing at Tea, used to see what deleting a leaf does to rows that
                // reference it.
                RTCUSTOMTYPE link = new RTCUSTOMTYPE(tx) { CUSTOMTYPE_ID = t.Tea, COMMODITY_ID = 1 };
                link.Insert();
                CUSTOMTYPE tea = new CUSTOMTYPE(tx);
                Assert.True(tea.Select(t.Tea));
                // Tea has no children, so its delete goes through.
                tea.Delete();
                Assert.False(tea.Exists(t.Tea));
                // The link row is expected to be gone together with its category.
                Assert.False(link.Exists(link.RTCUSTOMTYPE_ID));
            }
            finally
            {
                tx.Rollback();
            }
        }

        // ---- H2 material-flow dictionary ------------------------------------------------------

        [Fact]
        public void MaterialFlowCollectsDescendantValuesOfOneEntry()
        {
            Transaction tx = new Transaction();
            try
            {
                // Two separate ids: one for the dictionary entry and a base from which the four
                // enum ids are offset.
                int explain = TestIds.Next(), root = TestIds.Next();
                // The enum rows below hang on this entry through FIELDEXPLAIN_ID.
                Sql(tx, "INSERT INTO PLATFORM_DICTIONARY.T_FIELDEXPLAIN (FIELDEXPLAIN_ID, FIELDEXPLAIN_FIELD) VALUES (:A, 'MATERIALFLOW')", explain);
                Action<int, int, string, string, int, int> add = (id, pid, value, name, index, status) => Sql(tx,
                    "INSERT INTO PLATFORM_DICTIONARY.T_FIELDENUM (FIELDENUM_ID, FIELDEXPLAIN_ID, FIELDENUM_PID, FIELDENUM_VALUE, FIELDENUM_NAME, FIELDENUM_INDEX, FIELDENUM_STATUS) VALUES (:A, :B, :C, :D, :E, :F, :G)",
                    id, explain, pid, value, name, index, status);
                // The root value 9 is never part of a result; only its descendants' values are
                // collected.
                add(root, -1, "9", "费用", 1, 1);
                add(root + 1, root, "91", "办公用品", 1, 1);
                // Status 0 marks the only disabled entry, so it appears in the unfiltered list
                // alone.
                add(root + 2, root, "92", "停用流向", 2, 0);
                add(root + 3, root + 1, "911", "办公纸张", 1, 1);

                string all = "", valid = "", named = "";
                // The fourth argument selects between all entries (false) and only those with
                // status 1 (true).
                new APPLYCOMMODITY(tx).GetMaterialFlow(ref all, root.ToString(), "", false);
                new APPLYCOMMODITY(tx).GetMaterialFlow(ref valid, root.ToString(), "", true);
                new APPLYCOMMODITY(tx).GetMaterialFlow(ref named, root.ToString(), "办公", true);
                // Values, not ids, are collected depth-first in index order: 91, its child 911,
                // then 92.
                Assert.Equal("91,911,92", all);
                // With status filtering 92 drops out.
                Assert.Equal("91,911", valid);
                // Both 办公用品 and 办公纸张 contain the search text, so the named result equals the
                // filtered one.
                Assert.Equal("91,911", named);
                string none = "";
                // A leaf has no descendants, so the ref string stays empty.
                new APPLYCOMMODITY(tx).GetMaterialFlow(ref none, (root + 3).ToString(), "", false);
                Assert.Equal("", none);
            }
            finally
            {
                tx.Rollback();
            }
        }

        // ---- I rights and trees ---------------------------------------------------------------

        private class Rights
        {
            public int User, Merchant, Other, Area, Area2, NoRegionArea, Shop, Shop2, ClosedShop, NoRegionShop;
        }

        // A user with two merchants: Merchant has province 5 (Area with Shop, Shop2 and ClosedShop,
        // NoRegionArea with NoRegionShop); Other (statistic type 1000) has province 6, Area2.
        private static Rights MakeRights(Transaction tx)
        {
            // One base id; the user, merchants, areas and shops are offsets from it, which the
            // other tests rely on when they add 50 to get a user with no rights.
            int b = TestIds.Next();
            var r = new Rights { User = b, Merchant = b + 1, Other = b + 2, Area = b + 3, Area2 = b + 4, NoRegionArea = b + 5, Shop = b + 6, Shop2 = b + 7, ClosedShop = b + 8, NoRegionShop = b + 9 };
            // Merchant's OPERATE_DATE is a day earlier than Other's; Other's long name is used
            // later to check truncation.
            Sql(tx, "INSERT INTO COOP_MERCHANT.T_MERCHANTS (MERCHANTS_ID, MERCHANTS_NAME, MERCHANTS_STATE, MERCHANTS_STATISTICTYPE, OPERATE_DATE) VALUES (:A, '一号商户', 1, 2000, SYSDATE - 1)", r.Merchant);
            // Statistic type 1000 is the merchant whose tree branch stops before the shop level.
            Sql(tx, "INSERT INTO COOP_MERCHANT.T_MERCHANTS (MERCHANTS_ID, MERCHANTS_NAME, MERCHANTS_STATE, MERCHANTS_STATISTICTYPE, OPERATE_DATE) VALUES (:A, '二号商户有一个很长的名字', 1, 1000, SYSDATE)", r.Other);
            foreach (int m in new[] { r.Merchant, r.Other })
                Sql(tx, "INSERT INTO COOP_MERCHANT.T_RTUSER (USER_ID, MERCHANTS_ID) VALUES (:A, :B)", r.User, m);
            // Each call inserts one rights row for the user; rows repeat the merchant, province
            // and area, so results must treat them as distinct values.
            Action<int, int, int, int> right = (m, p, s, h) => Sql(tx,
                "INSERT INTO COOP_MERCHANT.T_RTAUTOTYPE (USER_ID, MERCHANTS_ID, PROVINCE_CODE, SERVERPART_ID, SERVERPARTSHOP_ID) VALUES (:A, :B, :C, :D, :E)", r.User, m, p, s, h);
            right(r.Merchant, 5, r.Area, r.Shop);
            right(r.Merchant, 5, r.Area, r.Shop2);
            right(r.Merchant, 5, r.Area, r.ClosedShop);
            right(r.Merchant, 5, r.NoRegionArea, r.NoRegionShop);
            // Shop2 + 100 is Other's only shop, kept apart from Merchant's shop ids.
            right(r.Other, 6, r.Area2, r.Shop2 + 100);
            // A null region leaves both region columns null; otherwise the region name becomes
            // "区域" followed by the number, e.g. 1 gives 区域1.
            Action<int, int, string, object> area = (id, p, name, region) => Sql(tx,
                "INSERT INTO MOBILESERVICE_PLATFORM.T_SERVERPART (SERVERPART_ID, SERVERPART_CODE, SERVERPART_NAME, SERVERPART_INDEX, PROVINCE_CODE, SPREGIONTYPE_ID, SPREGIONTYPE_NAME, SPREGIONTYPE_INDEX) VALUES (:A, :B, :C, 1, :D, :E, :F, 1)",
                id, "C" + id, name, p, region, region == null ? null : "区域" + region);
            area(r.Area, 5, "甲服务区", 1);
            // The area without a region is the one the server-part tree lists under 其他区域.
            area(r.NoRegionArea, 5, "乙服务区", null);
            area(r.Area2, 6, "丙服务区", 2);
            Action<int, int, int, string, int> shop = (id, s, p, name, state) => Sql(tx,
                "INSERT INTO MOBILESERVICE_PLATFORM.T_SERVERPARTSHOP (SERVERPARTSHOP_ID, SERVERPART_ID, PROVINCE_CODE, SHOPNAME, SHOPCODE, ISVALID, BUSINESS_STATE) VALUES (:A, :B, :C, :D, :D, 1, :E)",
                id, s, p, name, state);
            shop(r.Shop, r.Area, 5, "甲1店", 1000);
            shop(r.Shop2, r.Area, 5, "甲2店", 1000);
            // Business state 2000 marks the shop that the tree leaves out while the rights lists
            // still count it.
            shop(r.ClosedShop, r.Area, 5, "甲3店", 2000);
            shop(r.NoRegionShop, r.NoRegionArea, 5, "乙1店", 1000);
            shop(r.Shop2 + 100, r.Area2, 6, "丙1店", 1000);
            int explain = TestIds.Next();
            // Province names come from this dictionary entry: each code p is stored as value p
            // with name "省" followed by p.
            Sql(tx, "INSERT INTO PLATFORM_DICTIONARY.T_FIELDEXPLAIN (FIELDEXPLAIN_ID, FIELDEXPLAIN_FIELD) VALUES (:A, 'DIVISION_CODE')", explain);
            // Codes 5 and 6 are the provinces of the two merchants.
            foreach (int p in new[] { 5, 6 })
                Sql(tx, "INSERT INTO PLATFORM_DICTIONARY.T_FIELDENUM (FIELDENUM_ID, FIELDEXPLAIN_ID, FIELDENUM_PID, FIELDENUM_VALUE, FIELDENUM_NAME) VALUES (:A, :B, -1, :C, :D)",
                    TestIds.Next(), explain, p.ToString(), "省" + p);
            return r;
        }

        /// <summary>
        /// Splits a comma-joined cell and sorts it ordinally, so lists whose order is not asserted
        /// compare as sets.
        /// </summary>
        private static string[] Sorted(object list)
        {
            return list.ToString().Split(',').OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Turns expected ids into the same sorted string form as the other Sorted overload.
        /// </summary>
        private static string[] Sorted(params int[] ids)
        {
            return ids.Select(i => i.ToString()).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void RightsListsGiveTheUsersMerchantsProvincesAreasAndShops()
        {
            Transaction tx = new Transaction();
            try
            {
                Rights r = MakeRights(tx);
                string uid = r.User.ToString();
                // Another user's rights on the same merchant are not the user's.
                Sql(tx, "INSERT INTO COOP_MERCHANT.T_RTAUTOTYPE (USER_ID, MERCHANTS_ID, PROVINCE_CODE, SERVERPART_ID, SERVERPARTSHOP_ID) VALUES (:A, :B, 5, :C, :D)",
                    TestIds.Next(), r.Merchant, r.Area2, r.Shop2 + 100);

                // Rows are sorted by merchant id so merchants[0] is Merchant, whose id is the
                // smaller offset.
                DataRow[] merchants = new CommonHelper().GetMERCHANTS(tx, new PassportInfo { ID = r.User }).Rows.Cast<DataRow>().OrderBy(m => Convert.ToInt32(m["MERCHANTS_ID"])).ToArray();
                Assert.Equal(Sorted(r.Merchant, r.Other), merchants.Select(m => m["MERCHANTS_ID"].ToString()));
                // Server-part ids are prefixed with the province code: 5 followed by Area's id.
                // Area's three rights rows collapse to one entry, and the foreign user's Area2 row
                // is excluded.
                Assert.Equal(new[] { "5" + r.Area, "5" + r.NoRegionArea }.OrderBy(s => s, StringComparer.Ordinal), Sorted(merchants[0]["SERVERPART_ID"]));
                // Four shop entries, the closed one included, because the count comes from the
                // user's rights rows, not from shop state.
                Assert.Equal(4, Sorted(merchants[0]["SERVERPARTSHOP_ID"]).Length);
                Assert.Equal("一号商户", merchants[0]["MERCHANTS_NAME"]);

                // One row per province, sorted by code so the assertions can index them.
                DataRow[] provinces = CommonHelper.GetByJurisdiction(uid, tx).Rows.Cast<DataRow>().OrderBy(p => Convert.ToInt32(p["PROVINCE_CODE"])).ToArray();
                Assert.Equal(new[] { 5, 6 }, provinces.Select(p => Convert.ToInt32(p["PROVINCE_CODE"])));
                // Here the server-part ids carry no province prefix.
                Assert.Equal(Sorted(r.Area, r.NoRegionArea), Sorted(provinces[0]["SERVERPART_ID"]));
                Assert.Equal(Sorted(r.Shop2 + 100), Sorted(provinces[1]["SERVERPARTSHOP_ID"]));
                // A single cell holding all of the user's province codes comma-joined.
                Assert.Equal(new[] { "5", "6" }, Sorted(CommonHelper.GetByJurisdictionProvince(uid, tx).Rows[0][0]));
                // Across both merchants every area appears prefixed by its province: 5 for Area
                // and NoRegionArea, 6 for Area2.
                Assert.Equal(new[] { "5" + r.Area, "5" + r.NoRegionArea, "6" + r.Area2 }.OrderBy(s => s, StringComparer.Ordinal),
                    Sorted(CommonHelper.GetByJusticeTableProvinceServer(uid, tx).Rows[0]["SERVERPART_ID"]));
                Assert.Equal(Sorted(r.Merchant, r.Other), Sorted(CommonHelper.GetByJusticeTableMerchant(uid, tx).Rows[0][0]));

                // A user id that is not a number is expected to raise FormatException.
                Assert.Throws<FormatException>(() => CommonHelper.GetByJurisdiction("u1", tx));
                // A user with no rights still gets one row, with an empty first cell.
                Assert.Equal("", CommonHelper.GetByJurisdictionProvince((r.User + 50).ToString(), tx).Rows[0][0].ToString());
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void ServerPartTreeGoesMerchantProvinceRegionAreaShop()
        {
            Transaction tx = new Transaction();
            try
            {
                Rights r = MakeRights(tx);
                TreeView tree = new TreeView();
                // The empty search text keeps every branch; the page and extra query build each
                // shop node's link.
                new CommonHelper().BindServerPartTreeView_Radio(tree, new PassportInfo { ID = r.User }, tx, "", "Area.aspx", "&X=1");

                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("所有商户", root.Text);
                // Sorting by name length makes the check independent of merchant order.
                Assert.Equal(new[] { "一号商户", "二号商户有一个很长的名字" }, root.ChildNodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(s => s.Length));
                TreeNode merchant = root.ChildNodes.Cast<TreeNode>().Single(n => n.Value == r.Merchant.ToString());
                TreeNode province = merchant.ChildNodes.Cast<TreeNode>().Single();
                Assert.Equal("省5", province.Text);
                // Regions are listed with the named one first and the null-region areas under
                // 其他区域.
                Assert.Equal(new[] { "区域1", "其他区域" }, province.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode area = province.ChildNodes[0].ChildNodes.Cast<TreeNode>().Single();
                Assert.Equal("甲服务区", area.Text);
                // Only shops of business state 1000 appear, so ClosedShop is missing.
                Assert.Equal(new[] { "甲1店", "甲2店" }, area.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                // The shop id in the link is encrypted together with its province prefix (5
                // followed by the shop id), while the merchant id is encrypted on its own.
                Assert.StartsWith("Area.aspx?SERVERPARTSHOP_ID=" + ("5" + r.Shop).ToEncrypt() + "&MERCHANTS_ID=" + r.Merchant.ToEncrypt(), area.ChildNodes[0].NavigateUrl);
                Assert.EndsWith("&X=1", area.ChildNodes[0].NavigateUrl);
                Assert.Equal("乙服务区", province.ChildNodes[1].ChildNodes.Cast<TreeNode>().Single().Text);

                // Statistic type 1000: no shop level.
                TreeNode other = root.ChildNodes.Cast<TreeNode>().Single(n => n.Value == r.Other.ToString());
                // Path: merchant > province > region > area, whose child list is empty.
                Assert.Empty(other.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes);

                TreeView searched = new TreeView();
                // Searching 乙 leaves only the branch down to 乙服务区, and the trailing false makes
                // merchant nodes unselectable.
                new CommonHelper().BindServerPartTreeView_Radio(searched, new PassportInfo { ID = r.User }, tx, "乙", "", "", false);
                TreeNode only = searched.Nodes[0].ChildNodes.Cast<TreeNode>().Single();
                // Other has no area matching 乙, so only Merchant remains under the root.
                Assert.Equal(TreeNodeSelectAction.None, only.SelectAction);
                Assert.Equal("乙服务区", only.ChildNodes[0].ChildNodes.Cast<TreeNode>().Single().ChildNodes.Cast<TreeNode>().Single().Text);

                TreeView none = new TreeView();
                // A node left from a former binding must be removed even when nothing is added.
                none.Nodes.Add(new TreeNode("旧"));
                new CommonHelper().BindServerPartTreeView_Radio(none, new PassportInfo { ID = r.User + 50 }, tx);
                Assert.Empty(none.Nodes);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void MerchantTreeListsActiveMerchantsWithShortNames()
        {
            Transaction tx = new Transaction();
            try
            {
                Rights r = MakeRights(tx);
                int closed = TestIds.Next();
                // A merchant with state 0, linked to the same user, which the tree must skip.
                Sql(tx, "INSERT INTO COOP_MERCHANT.T_MERCHANTS (MERCHANTS_ID, MERCHANTS_NAME, MERCHANTS_STATE) VALUES (:A, '停业商户', 0)", closed);
                Sql(tx, "INSERT INTO COOP_MERCHANT.T_RTUSER (USER_ID, MERCHANTS_ID) VALUES (:A, :B)", r.User, closed);

                TreeView tree = new TreeView();
                CommonHelper.BindMerchantTreeView(tree, new PassportInfo { ID = r.User }, tx, "", "M.aspx");
                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("所有商家", root.Text);
                // Names longer than ten characters are cut to their first ten plus "...": the
                // twelve-character name becomes 二号商户有一个很长的... .
                Assert.Equal(new[] { "一号商户", "二号商户有一个很长的..." }, root.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                // The full name survives in the tooltip.
                Assert.Equal("二号商户有一个很长的名字", root.ChildNodes[1].ToolTip);
                // The merchant id is converted to a string and then encrypted for the MERCHANTS_ID
                // query value.
                Assert.Equal("M.aspx?MERCHANTS_ID=" + r.Merchant.ToString().ToEncrypt(), root.ChildNodes[0].NavigateUrl);

                TreeView none = new TreeView();
                // A user with no merchants gets no root node at all.
                CommonHelper.BindMerchantTreeView(none, new PassportInfo { ID = r.User + 50 }, tx);
                Assert.Empty(none.Nodes);
            }
            finally
            {
                tx.Rollback();
            }
        }

        // ---- I4 goods types -------------------------------------------------------------------

        private static void Type(Transaction tx, int id, int pid, string name, int goodsType, int state = 1, int merchant = 0,
            string areas = null, string shops = null, int? province = null, int index = 1)
        {
            // Inserts one goods-type row; a merchant of 0 is stored as null, and areas and shops
            // are comma-joined id strings.
            Sql(tx, @"INSERT INTO COOP_MERCHANT.T_USERDEFINEDTYPE (USERDEFINEDTYPE_ID, USERDEFINEDTYPE_PID, USERDEFINEDTYPE_NAME, USERDEFINEDTYPE_INDEX,
                USERDEFINEDTYPE_STATE, MERCHANTS_ID, GOODSTYPE, SERVERPART_ID, SERVERPARTSHOP_ID, PROVINCE_CODE) VALUES (:A, :B, :C, :D, :E, :F, :G, :H, :I, :J)",
                id, pid, name, index, state, merchant == 0 ? (object)null : merchant, goodsType, areas, shops, province);
        }

        [Fact]
        public void GoodsTypeTreesShowThirdLevelTypesOfTheGivenAreasAndShops()
        {
            Transaction tx = new Transaction();
            try
            {
                Rights r = MakeRights(tx);
                int t = TestIds.Next();
                Type(tx, t, -1, "全部", 3000);
                Type(tx, t + 1, t, "零售", 3000);
                Type(tx, t + 2, t, "原料", 1000);
                // A list of areas and shops with unrelated ids next to the real ones, and index 2
                // so it sorts after the drink type.
                Type(tx, t + 3, t + 1, "零食", 3000, areas: "1," + r.Area, shops: r.Shop + ",2", province: 5, index: 2);
                // Index 1 puts this type first among the children of t + 1.
                Type(tx, t + 4, t + 1, "饮品", 3000, areas: r.Area.ToString(), shops: r.Shop2.ToString(), province: 5, index: 1);
                // State 0, so it is left out of every tree below.
                Type(tx, t + 5, t + 1, "停用", 3000, state: 0, areas: r.Area.ToString(), shops: r.Shop.ToString(), province: 5);
                Type(tx, t + 6, t + 2, "面粉", 1000, areas: r.Area.ToString(), shops: r.Shop.ToString(), province: 5);
                // Bound to Area2 in province 6, so only the by-area call for Area2 returns it.
                Type(tx, t + 7, t + 1, "别处", 3000, areas: r.Area2.ToString(), shops: r.Shop.ToString(), province: 6);
                PassportInfo user = new PassportInfo { ID = r.User };

                TreeView tree = new TreeView();
                // Areas and shops are passed as comma lists; Area + 1000 matches no row.
                CommonHelper.BindGoodsTypeTreeView(tree, user, tx, r.Merchant.ToString(), r.Area + "," + (r.Area + 1000), r.Shop + "," + r.Shop2, "5", "", "T.aspx", "&X=1");
                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                // The root's value is the literal filter 1=1, and its link has only the extra
                // query after the question mark.
                Assert.Equal("1=1", root.Value);
                Assert.Equal("T.aspx?&X=1", root.NavigateUrl);
                TreeNode retail = root.ChildNodes.Cast<TreeNode>().Single(n => n.Value == (t + 1).ToString());
                // Children come in index order: 饮品 (index 1) before 零食 (index 2).
                Assert.Equal(new[] { "饮品", "零食" }, retail.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("T.aspx?USERDEFINEDTYPE_ID=" + (t + 4).ToString().ToEncrypt() + "&X=1", retail.ChildNodes[0].NavigateUrl);
                // The type of goods type 1000 and its child are not shown in this tree.
                Assert.DoesNotContain(root.ChildNodes.Cast<TreeNode>(), n => n.Value == (t + 2).ToString());

                TreeView named = new TreeView();
                // The name filter keeps only matching third-level types, and the root cannot be
                // selected.
                CommonHelper.BindGoodsTypeTreeView(named, user, tx, r.Merchant.ToString(), r.Area.ToString(), r.Shop.ToString(), "", "零");
                Assert.Equal("零食", named.Nodes[0].ChildNodes.Cast<TreeNode>().Single(n => n.Value == (t + 1).ToString()).ChildNodes.Cast<TreeNode>().Single().Text);
                Assert.Equal(TreeNodeSelectAction.None, named.Nodes[0].SelectAction);

                TreeView allShops = new TreeView();
                // Without a shop list every active type bound to Area appears.
                CommonHelper.BindGoodsTypeTreeView(allShops, user, tx, r.Merchant.ToString(), r.Area.ToString());
                Assert.Equal(new[] { "饮品", "零食" }, allShops.Nodes[0].ChildNodes.Cast<TreeNode>().Single(n => n.Value == (t + 1).ToString()).ChildNodes.Cast<TreeNode>().Select(n => n.Text));

                TreeView byArea = new TreeView();
                // The New variant goes by area alone, so Area2 yields the province-6 type.
                CommonHelper.BindGoodsTypeTreeViewNew(byArea, user, tx, r.Merchant.ToString(), r.Area2.ToString());
                Assert.Equal("别处", byArea.Nodes[0].ChildNodes.Cast<TreeNode>().Single(n => n.Value == (t + 1).ToString()).ChildNodes.Cast<TreeNode>().Single().Text);

                TreeView unknown = new TreeView();
                // Both variants add nothing for a merchant id that has no rows.
                CommonHelper.BindGoodsTypeTreeView(unknown, user, tx, (r.User + 50).ToString(), r.Area.ToString(), r.Shop.ToString());
                CommonHelper.BindGoodsTypeTreeViewNew(unknown, user, tx, (r.User + 50).ToString(), r.Area.ToString());
                Assert.Empty(unknown.Nodes);
                // A merchant id that is not a number is expected to raise FormatException.
                Assert.Throws<FormatException>(() => CommonHelper.BindGoodsTypeTreeView(unknown, user, tx, "m1", r.Area.ToString()));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void CategoryDropDownListsTheTypesOfTheChosenKind()
        {
            Transaction tx = new Transaction();
            try
            {
                Rights r = MakeRights(tx);
                int t = TestIds.Next();
                Type(tx, t, -1, "零售类", 3000, merchant: r.Merchant, areas: r.Area.ToString());
                Type(tx, t + 1, t, "零食类", 3000, merchant: r.Merchant, areas: r.Area.ToString());
                Type(tx, t + 2, -1, "原料类", 1000, merchant: r.Merchant);
                Type(tx, t + 3, t + 2, "面类", 1000, merchant: r.Merchant);
                Type(tx, t + 4, -1, "套餐类", 2000, merchant: r.Other);
                PassportInfo user = new PassportInfo { ID = r.User };

                DropDownListEx list = new DropDownListEx();
                // The kind argument 1000 yields the rows inserted with goods type 3000 here,
                // filtered to the given area.
                CommonHelper.BindDropDownListEx(list, tx, user, "1000", "", r.Area.ToString());
                // The first entry is the 全部类别 option, followed by the types as a tree with their
                // levels.
                Assert.Equal(new[] { "全部类别:0", "零售类:0", "零食类:1" }, list.Items.Select(i => i.Text + ":" + i.Level));
                Assert.Equal("1=1", list.Items[0].Value);

                // The same list is reused, so each call must replace its items; the trailing false
                // leaves out the 全部类别 entry.
                CommonHelper.BindDropDownListEx(list, tx, user, "2000", r.Merchant.ToString(), "", false);
                // The kind argument 2000 yields the goods-type 1000 rows of the given merchant.
                Assert.Equal(new[] { "原料类", "面类" }, list.Items.Select(i => i.Text));

                // An empty kind and both merchants return every type; order is not checked.
                CommonHelper.BindDropDownListEx(list, tx, user, "", r.Merchant + "," + r.Other, "", false);
                Assert.Equal(new[] { "零售类", "零食类", "原料类", "面类", "套餐类" }.OrderBy(s => s), list.Items.Select(i => i.Text).OrderBy(s => s));

                // A PassportInfo without an ID is expected to raise InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => CommonHelper.BindDropDownListEx(list, tx, new PassportInfo(), "1000", "", r.Area.ToString()));
            }
            finally
            {
                tx.Rollback();
            }
        }

        // ---- I5 warehouses --------------------------------------------------------------------

        private class Warehouses
        {
            public Rights R;
            public int Main, Cold, Freezer, Closed;
        }

        // Main > Cold > Freezer, Closed (state 0) at the top; all of Merchant, bound to Area.
        private static Warehouses MakeWarehouses(Transaction tx)
        {
            // Builds the rights rows first, then uses one fresh id as the base for the warehouse
            // ids.
            var w = new Warehouses { R = MakeRights(tx), Main = TestIds.Next() };
            // The offsets encode the nesting: Main > Cold > Freezer, with Closed as a second
            // top-level row.
            w.Cold = w.Main + 1; w.Freezer = w.Main + 2; w.Closed = w.Main + 3;
            Type(tx, w.Main, -1, "总仓", 5000, merchant: w.R.Merchant, index: 1);
            Type(tx, w.Cold, w.Main, "冷库", 5000, merchant: w.R.Merchant);
            Type(tx, w.Freezer, w.Cold, "冷冻柜", 5000, merchant: w.R.Merchant);
            // Index 2 and state 0 put the closed warehouse after Main and make it unselectable.
            Type(tx, w.Closed, -1, "旧仓", 5000, state: 0, merchant: w.R.Merchant, index: 2);
            Type(tx, w.Main + 4, -1, "别家仓", 5000, merchant: w.R.Other);
            // Binds each warehouse to a shop named 店 plus its offset, Main giving 店0 and Cold 店1;
            // Other's warehouse is bound to Area2.
            foreach (int id in new[] { w.Main, w.Cold, w.Freezer, w.Closed, w.Main + 4 })
                Sql(tx, "INSERT INTO COOP_MERCHANT.T_RTUSERDEFINEDTYPE (USERDEFINEDTYPE_ID, PROVINCE_CODE, SERVERPART_ID, SERVERPART_NAME, SHOPNAME) VALUES (:A, 5, :B, '甲服务区', :C)",
                    id, id == w.Main + 4 ? w.R.Area2 : w.R.Area, "店" + (id - w.Main));
            return w;
        }

        [Fact]
        public void WarehouseRightsGiveTheUsersWarehousesAndTheirBindings()
        {
            Transaction tx = new Transaction();
            try
            {
                Warehouses w = MakeWarehouses(tx);
                // The four warehouses of Merchant are returned; the one of Other is not.
                Assert.Equal(Sorted(w.Main, w.Cold, w.Freezer, w.Closed), Sorted(CommonHelper.GetWarehouseValue(w.R.User.ToString(), tx)));
                DataRow bound = CommonHelper.GetByJusticeTableWarehouse(w.R.User.ToString(), w.Cold.ToString(), tx).Rows[0];
                Assert.Equal("甲服务区", bound["SERVERPART_NAME"]);
                // Cold's binding lists its own shop and its child's: 店1 and 店2.
                Assert.Equal(new[] { "店1", "店2" }, Sorted(bound["SHOPNAME"]));

                // A user with no rights gets an empty string, not null.
                Assert.Equal("", CommonHelper.GetWarehouseValue((w.R.User + 50).ToString(), tx));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void WarehouseDropDownListsLevelsByItsForm()
        {
            Transaction tx = new Transaction();
            try
            {
                Warehouses w = MakeWarehouses(tx);
                string merchant = w.R.Merchant.ToString(), user = w.R.User.ToString();

                var twoLevels = new List<ListItemEx>();
                // Two levels are shown, so Freezer is missing; Cold is disabled because it is the
                // selected id, and Closed because of its state.
                CommonHelper.BindWarehouseDropDown(null, tx, "-1", twoLevels, w.Cold.ToString(), 0, false, merchant, false, user);
                Assert.Equal(new[] { "总仓:0", "冷库:1", "旧仓:0" }, twoLevels.Select(i => i.Text + ":" + i.Level));
                // Enabled follows item order: Main, Cold, Closed.
                Assert.Equal(new[] { true, false, false }, twoLevels.Select(i => i.Enabled));

                var allLevels = new List<ListItemEx>();
                // The extra true argument shows all three levels.
                CommonHelper.BindWarehouseDropDown(null, tx, "-1", allLevels, "", 0, false, merchant, false, true, user);
                Assert.Equal(new[] { "总仓:0", "冷库:1", "冷冻柜:2", "旧仓:0" }, allLevels.Select(i => i.Text + ":" + i.Level));

                var tips = new List<ListItemEx>();
                CommonHelper.BindWarehouseDropDown(null, tx, "-1", tips, "", 0, false, merchant, true, false, true, user);
                // With these flags Main and Cold are enabled, while Freezer and Closed are not.
                Assert.Equal(new[] { true, true, false, false }, tips.Select(i => i.Enabled));

                // A table of the caller's with a warehouse bound to no shop.
                Type(tx, w.Main + 5, -1, "散仓", 5000);
                DataTable own = new SuperMap.RealEstate.Coop.Merchant.Business.USERDEFINEDTYPE(tx).ExecuteDataTable(
                    "SELECT * FROM COOP_MERCHANT.T_USERDEFINEDTYPE WHERE USERDEFINEDTYPE_ID = :A", new Dictionary<string, object> { { "A", w.Main + 5 } });
                var unbound = new List<ListItemEx>();
                // The caller's own table is used instead of a query; the row has no shop binding.
                CommonHelper.BindWarehouseDropDown(own, tx, "-1", unbound, "", 0, false, merchant, false, "");
                Assert.Equal("散仓(未绑定门店)", unbound.Single().Text);
                // An unbound warehouse is flagged in its text and coloured red.
                Assert.Equal("#ff0000", unbound.Single().ColorStringEx);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void WarehouseTreeNestsTheWarehousesOfEachMerchant()
        {
            Transaction tx = new Transaction();
            try
            {
                Warehouses w = MakeWarehouses(tx);
                PassportInfo user = new PassportInfo { ID = w.R.User };
                TreeView tree = new TreeView();
                // Only one merchant node appears, although the user also has rights on Other.
                new CommonHelper().BindWarehouseTreeView_Radio(tree, user, tx, "", "W.aspx", "&X=1", true);

                TreeNode merchant = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(w.R.Merchant.ToString(), merchant.Value);
                // Top-level warehouses are listed in index order.
                Assert.Equal(new[] { "总仓", "旧仓" }, merchant.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode cold = merchant.ChildNodes[0].ChildNodes.Cast<TreeNode>().Single();
                Assert.Equal("冷冻柜", cold.ChildNodes.Cast<TreeNode>().Single().Text);
                // The link carries Warehouse_ID with ToEncrypt of the id and the warehouse name
                // with ToEncrypt of the name, ahead of the extra query.
                Assert.Contains("&Warehouse_ID=" + w.Cold.ToEncrypt() + "&USERDEFINEDTYPE_NAME=" + "冷库".ToEncrypt() + "&X=1", cold.NavigateUrl);
                // IsEnableds: merchants and every warehouse with children cannot be chosen, leaves can.
                Assert.Equal(TreeNodeSelectAction.None, merchant.SelectAction);
                Assert.Equal(TreeNodeSelectAction.None, merchant.ChildNodes[0].SelectAction);
                Assert.Equal(TreeNodeSelectAction.None, cold.SelectAction);
                Assert.NotEqual(TreeNodeSelectAction.None, cold.ChildNodes[0].SelectAction);
                Assert.NotEqual(TreeNodeSelectAction.None, merchant.ChildNodes[1].SelectAction);

                TreeView searched = new TreeView();
                // The search text keeps only the path to the matching warehouse.
                new CommonHelper().BindWarehouseTreeView_Radio(searched, user, tx, "冻");
                TreeNode main = searched.Nodes[0].ChildNodes.Cast<TreeNode>().Single();
                Assert.Equal("冷冻柜", main.ChildNodes[0].ChildNodes[0].Text);
                // Nodes on the matching path are expanded.
                Assert.True(main.Expanded);

                TreeView none = new TreeView();
                // A user with no rights gets no nodes.
                new CommonHelper().BindWarehouseTreeView_Radio(none, new PassportInfo { ID = w.R.User + 50 }, tx);
                Assert.Empty(none.Nodes);
            }
            finally
            {
                tx.Rollback();
            }
        }

        /// <summary>
        /// Runs an insert of another module's rows; the values bind to :A, :B, ... in order.
        /// </summary>
        private static void Sql(Transaction tx, string sql, params object[] values)
        {
            // Parameter names are single letters keyed by position, without the leading colon used
            // in the SQL.
            var parameters = new Dictionary<string, object>();
            // Position 0 becomes "A", and position 9 becomes "J", as the ten values of the Type
            // helper need; values past "Z" would stop matching the letter names.
            for (int i = 0; i < values.Length; i++) parameters.Add(((char)('A' + i)).ToString(), values[i]);
            // SUPPLIER serves only to run the statement on the same transaction as the rows under
            // test.
            new SUPPLIER(tx).ExecuteNonQuery(sql, parameters);
        }
    }
}
