/*
 * Exercises the raw-material records against the database in four areas. These are base-library
 * numbering, bar codes, history copies and delete checks; recording a delivery order's lines as
 * price fluctuations and supplier prices; building a type-and-material TreeView; and moving
 * deleted cost rows to history. Each test opens one Transaction, builds its rows through the
 * helpers at the end of the class, calls the record methods on that same transaction and rolls
 * back in finally. The helpers give rows fixed old dates and prices so a test can tell which rows
 * a call changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// Raw-material master data, prices and costs: the base library, the price fluctuation of a
    /// delivery order, the raw-material tree and the cost records kept in history.
    /// </summary>
    public class RawMaterialTests
    {
        #region base library

        [Fact]
        public void BaseLibraryNumbersCodesPerProvinceAndUpdateReachesEveryServiceAreaRow()
        {
            // Insert numbers codes per province, so for a province no other row uses, the first
            // two codes are 00000001 and 00000002.
            int province = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                RAWMATERIALBASE rice = NewBase(transaction, province, "大米", "斤");
                RAWMATERIALBASE flour = NewBase(transaction, province, "面粉", "袋");
                Assert.Equal("00000001", rice.RAWMATERIAL_CODE);
                Assert.Equal("00000002", flour.RAWMATERIAL_CODE);
                // The bar code comes from CreateBarCode in NewBase: 2600, then the eight-digit
                // code, then an EAN-13 check digit, here 4 for 00000002.
                Assert.Equal("2600000000024", flour.RAWMATERIAL_BARCODE);
                // Insert stamps OPERATE_DATE with the current time.
                Assert.True(rice.OPERATE_DATE > DateTime.Now.AddMinutes(-5));

                int east = NewServiceAreaRow(transaction, rice);
                int west = NewServiceAreaRow(transaction, rice);
                int other = NewServiceAreaRow(transaction, flour);

                rice.RAWMATERIAL_NAME = "东北大米";
                rice.RAWMATERIAL_UNIT = "千克";
                rice.RAWMATERIAL_TYPEID = 8;
                // Update writes name, unit, type and bar code into every RAWMATERIAL row with the
                // same RAWMATERIALBASE_ID and refreshes their OPERATE_DATE. Rows of other bases
                // keep their values and the fixed old date NewServiceAreaRow gave them.
                Assert.True(rice.Update());

                foreach (int id in new[] { east, west })
                {
                    RAWMATERIAL row = Load(transaction, id);
                    Assert.Equal(new object[] { "东北大米", "千克", 8, rice.RAWMATERIAL_BARCODE }, new object[] { row.RAWMATERIAL_NAME, row.RAWMATERIAL_UNIT, row.RAWMATERIAL_TYPEID, row.RAWMATERIAL_BARCODE });
                    Assert.True(row.OPERATE_DATE > DateTime.Now.AddDays(-1));
                }
                RAWMATERIAL untouched = Load(transaction, other);
                Assert.Equal("面粉", untouched.RAWMATERIAL_NAME);
                Assert.Equal(new DateTime(2020, 1, 1), untouched.OPERATE_DATE);
                Assert.Equal("东北大米", new RAWMATERIALBASE(transaction).FillCollection("WHERE RAWMATERIALBASE_ID = " + rice.KeyID).Single().RAWMATERIAL_NAME);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void CopyToHisKeepsTheEarlierValuesAndFindsNothingForAMissingId()
        {
            Transaction transaction = new Transaction();
            try
            {
                RAWMATERIALBASE oil = NewBase(transaction, 0, "菜油", "桶", "T" + TestIds.Next().ToString("D8"));
                RAWMATERIALBASE salt = NewBase(transaction, 0, "食盐", "包", "T" + TestIds.Next().ToString("D8"));

                // CopyToHis returns the number of rows copied: 1 for an existing id, stored with
                // the given text as RAWMATERIAL_DESC, and 0 for a missing id, which is not an
                // error.
                Assert.Equal(1, RAWMATERIALBASE.CopyToHis(transaction, oil.KeyID, "改名前"));
                oil.RAWMATERIAL_NAME = "花生油";
                oil.Update();
                Assert.Equal(0, RAWMATERIALBASE.CopyToHis(transaction, "-1", "无此行"));

                // The history row shows the name from before the rename, and salt, never copied,
                // has no row. The id comes back from the DataTable as decimal, hence the cast in
                // the expectation.
                DataTable history = oil.ExecuteDataTable("SELECT RAWMATERIALBASE_ID, RAWMATERIAL_NAME, RAWMATERIAL_UNIT, RAWMATERIAL_DESC FROM SENDREC_STORAGE.T_RAWMATERIAL_HIS WHERE RAWMATERIALBASE_ID IN (:OIL, :SALT)",
                    new Dictionary<string, object> { { "OIL", oil.RAWMATERIALBASE_ID }, { "SALT", salt.RAWMATERIALBASE_ID } });
                Assert.Equal(new object[] { (decimal)oil.RAWMATERIALBASE_ID, "菜油", "桶", "改名前" }, history.Rows.Cast<DataRow>().Single().ItemArray);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void DeleteIsRefusedWhileAServiceAreaUsesTheMaterial()
        {
            Transaction transaction = new Transaction();
            try
            {
                RAWMATERIALBASE used = NewBase(transaction, 0, "牛肉", "斤", "T" + TestIds.Next().ToString("D8"));
                RAWMATERIALBASE unused = NewBase(transaction, 0, "羊肉", "斤", "T" + TestIds.Next().ToString("D8"));
                NewServiceAreaRow(transaction, used);

                // Delete throws a plain Exception with this message while any RAWMATERIAL row
                // points at the base, and it leaves that base in place; an unused base is deleted.
                Exception refused = Assert.Throws<Exception>(() => new RAWMATERIALBASE(transaction).Delete(used.RAWMATERIALBASE_ID.Value));
                Assert.Equal("服务区已关联该原材料，删除失败！", refused.Message);
                Assert.True(used.Exists());

                new RAWMATERIALBASE(transaction).Delete(unused.RAWMATERIALBASE_ID.Value);
                Assert.False(unused.Exists());
                Assert.True(used.Exists());
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void InsertKeepsAGivenCodeAndALaterDateAndNeedsAProvinceForANewCode()
        {
            Transaction transaction = new Transaction();
            try
            {
                DateTime later = DateTime.Now.AddDays(3);
                string code = "T" + TestIds.Next().ToString("D8");
                // When both a code and an OPERATE_DATE are given, Insert keeps them instead of
                // numbering a code and stamping the current time.
                RAWMATERIALBASE given = new RAWMATERIALBASE(transaction) { RAWMATERIAL_NAME = "鸡蛋", RAWMATERIAL_CODE = code, OPERATE_DATE = later };
                given.Insert();
                RAWMATERIALBASE loaded = new RAWMATERIALBASE(transaction);
                Assert.True(loaded.Select(given.RAWMATERIALBASE_ID.Value));
                Assert.Equal(code, loaded.RAWMATERIAL_CODE);
                // Compared at second precision, using the same format string on both sides.
                Assert.Equal(later.ToString("yyyyMMddHHmmss"), loaded.OPERATE_DATE.Value.ToString("yyyyMMddHHmmss"));

                // Without a code, Insert needs PROVINCE_ID to number one, and it throws
                // InvalidOperationException when none is set.
                Assert.Throws<InvalidOperationException>(() => new RAWMATERIALBASE(transaction) { RAWMATERIAL_NAME = "无省份" }.Insert());
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void CreateBarCodeAddsTheCheckDigitOnlyToEightCharacterCodes()
        {
            // Eight-digit codes get 2600 in front and an EAN-13 check digit after. For 00000001,
            // the weighted sum of 260000000001 is 2 + 3 × 7 = 23, so the digit is 7. Other lengths
            // give other results, such as 1230 for 123. Empty and null pass through, and a
            // non-digit in an eight-character code throws FormatException.
            Assert.Equal("2600000000017", RAWMATERIALBASE.CreateBarCode("00000001"));
            Assert.Equal("2600000000000", RAWMATERIALBASE.CreateBarCode("00000000"));
            Assert.Equal("2600001234565", RAWMATERIALBASE.CreateBarCode("00123456"));
            Assert.Equal("1230", RAWMATERIALBASE.CreateBarCode("123"));
            Assert.Equal("", RAWMATERIALBASE.CreateBarCode(""));
            Assert.Null(RAWMATERIALBASE.CreateBarCode(null));
            Assert.Throws<FormatException>(() => RAWMATERIALBASE.CreateBarCode("0000000A"));
        }

        #endregion

        #region price fluctuation

        [Fact]
        public void RecordPriceFluctuationRecordsEachLineAndSetsTheSupplierPrice()
        {
            Transaction transaction = new Transaction();
            try
            {
                int supplier = TestIds.Next();
                RAWMATERIAL pork = Load(transaction, NewServiceAreaRow(transaction, null, "猪肉", "备注甲"));
                RAWMATERIAL beef = Load(transaction, NewServiceAreaRow(transaction, null, "牛肉", null));
                int order = NewOrder(transaction, supplier);
                NewLine(transaction, order, pork, supplier, 12.5, 10);
                NewLine(transaction, order, beef, supplier, 38, 4);
                int samePair = NewSupplierPrice(transaction, pork, supplier);
                int otherSupplier = NewSupplierPrice(transaction, pork, supplier + 1);

                // The arguments after the order are the area name, the date as yyyyMMdd, the staff
                // id, the staff name, and the time as yyyyMMddHHmmss.
                PRICEFLUCTUATION.RecordPriceFluctuation(transaction, order, "东区", "20240131", 7, "张三", "20240131093000");

                var rows = new PRICEFLUCTUATION(transaction).FillCollection("WHERE SENDRECPROINST_ID = " + order).OrderBy(r => r.RAWMATERIAL_NAME).ToList();
                Assert.Equal(new[] { "牛肉", "猪肉" }, rows.Select(r => r.RAWMATERIAL_NAME));
                PRICEFLUCTUATION porkRow = rows[1];
                // Each order line becomes one row. Start and end date both come from the date
                // string as a number, and price, count and total from the line (12.5 × 10 = 125).
                // Supplier id and name come from the order, base id and description from the
                // service-area row, and the code from the order.
                Assert.Equal(new object[] { 20240131L, 20240131L, 12.5, 10.0, 125.0, 7, "张三", "东区", supplier, "供应商", pork.RAWMATERIALBASE_ID, "备注甲", "SR-" + order },
                    new object[] { porkRow.FLUCTUATION_STARTDATE, porkRow.FLUCTUATION_ENDDATE, porkRow.RAWMATERIAL_PURCHASEPRICE, porkRow.OPERATE_COUNT, porkRow.TOTAL_TAXPRICE, porkRow.STAFF_ID, porkRow.STAFF_NAME,
                        porkRow.SERVERPART_NAME, porkRow.SUPPLIER_ID, porkRow.SUPPLIER_NAME, porkRow.RAWMATERIALBASE_ID, porkRow.RAWMATERIAL_DESC, porkRow.SENDRECPROINST_CODE });
                Assert.Equal(38.0, rows[0].RAWMATERIAL_PURCHASEPRICE);
                // OPERATE_DATE is stored as a yyyyMMddHHmmss number, so it is compared with the
                // time five minutes ago in that same form.
                Assert.True(porkRow.OPERATE_DATE >= long.Parse(DateTime.Now.AddMinutes(-5).ToString("yyyyMMddHHmmss")));

                RTSUPPLIERRAW set = new RTSUPPLIERRAW(transaction);
                Assert.True(set.Select(samePair));
                // The supplier price for the same material and supplier takes the line's tax
                // price, its 0.13 duty and the time string. The same material's row for another
                // supplier keeps its price of 1 and its old stamp.
                Assert.Equal(new object[] { 12.5, 0.13, 20240131093000L }, new object[] { set.RAWMATERIAL_PURCHASEPRICE, set.DUTY_PARAGRAPH, set.OPERATE_DATE });
                RTSUPPLIERRAW kept = new RTSUPPLIERRAW(transaction);
                Assert.True(kept.Select(otherSupplier));
                Assert.Equal(new object[] { 1.0, 20200101000000L }, new object[] { kept.RAWMATERIAL_PURCHASEPRICE, kept.OPERATE_DATE });
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void RecordingAgainUpdatesTheRowsOfTheOrderAndAnOrderWithoutLinesRecordsNothing()
        {
            Transaction transaction = new Transaction();
            try
            {
                int supplier = TestIds.Next();
                RAWMATERIAL fish = Load(transaction, NewServiceAreaRow(transaction, null, "鱼", null));
                RAWMATERIAL shrimp = Load(transaction, NewServiceAreaRow(transaction, null, "虾", null));
                int order = NewOrder(transaction, supplier);
                NewLine(transaction, order, fish, supplier, 20, 2);
                NewLine(transaction, order, shrimp, supplier, 50, 1);
                int empty = NewOrder(transaction, supplier);

                PRICEFLUCTUATION.RecordPriceFluctuation(transaction, order, "东区", "20240131", 7, "张三", "20240131093000");
                // Changing a line's price between the two calls shows that the second call reads
                // the lines again.
                new PRICEFLUCTUATION(transaction).ExecuteNonQuery("UPDATE SENDREC_STORAGE.T_APPLYDETAIL SET PURCHASE_TAXPRICE = 22 WHERE SENDRECPROINST_ID = :ORDER AND RAWMATERIAL_ID = :FISH",
                    new Dictionary<string, object> { { "ORDER", order }, { "FISH", fish.RAWMATERIAL_ID } });
                PRICEFLUCTUATION.RecordPriceFluctuation(transaction, order, "东区", "20240215", 9, "李四", "20240215080000");
                PRICEFLUCTUATION.RecordPriceFluctuation(transaction, empty, "东区", "20240215", 9, "李四", "20240215080000");

                var rows = new PRICEFLUCTUATION(transaction).FillCollection("WHERE SENDRECPROINST_ID IN (" + order + ", " + empty + ")").OrderBy(r => r.RAWMATERIAL_NAME).ToList();
                // The empty order added nothing, so only the two rows of the first order are
                // found.
                Assert.Equal(new[] { "虾", "鱼" }, rows.Select(r => r.RAWMATERIAL_NAME));
                // Recording the same order again updates its existing rows rather than adding new
                // ones: end date, staff and price take the later values, as fish's price of 22
                // shows.
                Assert.All(rows, r => Assert.Equal(new object[] { 20240215L, 9, "李四" }, new object[] { r.FLUCTUATION_ENDDATE, r.STAFF_ID, r.STAFF_NAME }));
                Assert.Equal(new double?[] { 50, 22 }, rows.Select(r => r.RAWMATERIAL_PURCHASEPRICE));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region tree

        [Fact]
        public void RawMaterialTreeListsTypesWithTheirMaterialsAndFiltersByName()
        {
            Transaction transaction = new Transaction();
            try
            {
                // Type ids run consecutively from one fresh id. The root's parent is -1, which is
                // the top id passed to the binding below.
                int root = TestIds.Next(), meat = root + 1, veg = root + 2, bare = root + 3;
                DataTable types = new DataTable();
                foreach (string column in new[] { "COMMODITYTYPE_ID", "COMMODITYTYPE_PID", "COMMODITYTYPE_INDEX", "COMMODITYTYPE_CODE", "COMMODITYTYPE_NAME" })
                    types.Columns.Add(column, column.EndsWith("_ID") || column.EndsWith("_INDEX") ? typeof(int) : typeof(string));
                types.Columns["COMMODITYTYPE_PID"].DataType = typeof(int);
                types.Rows.Add(root, -1, 1, "01", "食材");
                // Vegetables are added before meat, so the child order asserted below does not
                // simply follow row order.
                types.Rows.Add(veg, root, 2, "0102", "蔬菜");
                types.Rows.Add(meat, root, 1, "0101", "肉类");
                types.Rows.Add(bare, root, 3, "0103", "空类");

                var ids = new List<int>();
                foreach (var item in new[] { Tuple.Create(meat, "羊肉"), Tuple.Create(meat, "牛肉"), Tuple.Create(veg, "白菜") })
                {
                    RAWMATERIALBASE material = NewBase(transaction, 0, item.Item2, "斤", "T" + TestIds.Next().ToString("D8"), item.Item1);
                    ids.Add(material.RAWMATERIALBASE_ID.Value);
                }
                // The materials are read back as a DataTable, the shape the binding takes.
                DataTable materials = new RAWMATERIALBASE(transaction).FillDataTable("WHERE RAWMATERIALBASE_ID IN (" + string.Join(",", ids) + ")");

                TreeView tree = new TreeView();
                // The arguments are the target nodes, types, materials, top parent id and name
                // filter, then the type page with its extra query and the material page with its
                // extra query.
                RAWMATERIALBASE.BingdingRawMaterialTreeView(tree.Nodes, types, materials, "-1", "", "/Type.aspx", "&A=1", "/Material.aspx", "&B=2");
                TreeNode top = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("【01】食材", top.Text);
                Assert.True(top.Expanded);
                // Node text is the code in 【】 followed by the name. The root is expanded and lower
                // types are not, and the type without materials is left out when no filter is
                // given.
                Assert.Equal(new[] { "【0101】肉类", "【0102】蔬菜" }, top.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode meatNode = top.ChildNodes[0];
                Assert.False(meatNode.Expanded);
                Assert.Equal(new[] { "牛肉", "羊肉" }, meatNode.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                // Links append '?', then the encrypted id as RAWMATERIAL_TYPEID or
                // RAWMATERIALBASE_ID, then the extra query string.
                Assert.Equal("/Type.aspx?RAWMATERIAL_TYPEID=" + System.RealEstate_Extend.ToEncrypt(meat) + "&A=1", meatNode.NavigateUrl);
                Assert.Equal("/Material.aspx?RAWMATERIALBASE_ID=" + System.RealEstate_Extend.ToEncrypt(ids[1]) + "&B=2", meatNode.ChildNodes.Cast<TreeNode>().Single(n => n.Text == "牛肉").NavigateUrl);

                TreeView filtered = new TreeView();
                // Filtering by 菜 keeps only the types with a matching material, their matching
                // materials and the path down to them. Without type and material pages, the links
                // are javascript:void(0).
                RAWMATERIALBASE.BingdingRawMaterialTreeView(filtered.Nodes, types, materials, "-1", "菜");
                TreeNode vegNode = filtered.Nodes[0].ChildNodes.Cast<TreeNode>().Single();
                Assert.Equal("【0102】蔬菜", vegNode.Text);
                Assert.Equal("javascript:void(0)", vegNode.NavigateUrl);
                Assert.Equal(new[] { "白菜" }, vegNode.ChildNodes.Cast<TreeNode>().Select(n => n.Text));
                TreeView byType = new TreeView();
                // A filter that matches a type's own name keeps that type even when it has no
                // materials.
                RAWMATERIALBASE.BingdingRawMaterialTreeView(byType.Nodes, types, materials, "-1", "空类");
                Assert.Equal("【0103】空类", byType.Nodes[0].ChildNodes.Cast<TreeNode>().Single().Text);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region costs

        [Fact]
        public void DeletedCostGoesToHistoryAndBindObjectToModelCopiesEveryField()
        {
            Transaction transaction = new Transaction();
            try
            {
                int serverpart = TestIds.Next();
                SENDRECCOST march = NewCost(transaction, serverpart, 202403);
                SENDRECCOST april = NewCost(transaction, serverpart, 202404);

                SENDRECCOST loaded = new SENDRECCOST(transaction);
                Assert.True(loaded.Select(march.SENDRECCOST_ID.Value));
                var model = new SuperMap.RealEstate.SendRec.Storage.Model.SENDRECCOST();
                // BindObjectToModel copies the loaded record into the model; every writable
                // property except the Modify_ ones must equal the inserted values.
                SENDRECCOST.BindObjectToModel(model, loaded);
                foreach (var property in typeof(SuperMap.RealEstate.SendRec.Storage.Model.SENDRECCOST).GetProperties().Where(p => p.CanWrite && !p.Name.StartsWith("Modify_")))
                    Assert.True(Equals(property.GetValue(march.PropertyObject), property.GetValue(model)), property.Name);

                // Delete moves the row to SENDREC_HISTORY.T_SENDRECCOST. Deleting the missing id
                // -1 neither throws nor writes history, which the Single below checks along with
                // the one moved row.
                loaded.Delete();
                new SENDRECCOST(transaction) { SENDRECCOST_ID = -1 }.Delete();

                Assert.False(march.Exists());
                // Only the deleted month goes; the other cost of the same area stays.
                Assert.True(april.Exists());
                DataTable history = march.ExecuteDataTable("SELECT * FROM SENDREC_HISTORY.T_SENDRECCOST WHERE SERVERPART_ID = :SERVERPART_ID OR SENDRECCOST_ID = -1",
                    new Dictionary<string, object> { { "SERVERPART_ID", serverpart } });
                // A SENDRECCOST built from the history DataRow reads back the moved row's values.
                SENDRECCOST kept = new SENDRECCOST(history.Rows.Cast<DataRow>().Single());
                Assert.Equal(new object[] { march.SENDRECCOST_ID, 202403, 12.5, 3, "午餐" }, new object[] { kept.SENDRECCOST_ID, kept.STATISTICS_MONTH, kept.STAFFMEAL_STANDARD, kept.RECEPTIONOUT_NUM, kept.SENDRECCOST_DESC });
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region rows

        private static RAWMATERIALBASE NewBase(Transaction transaction, int province, string name, string unit, string code = null, int type = 1)
        {
            RAWMATERIALBASE material = new RAWMATERIALBASE(transaction) { PROVINCE_ID = province, RAWMATERIAL_NAME = name, RAWMATERIAL_UNIT = unit, RAWMATERIAL_TYPEID = type, RAWMATERIAL_CODE = code, RAWMATERIAL_STATE = 1 };
            material.Insert();
            // The code exists only after Insert, which numbers it when none was given, so the bar
            // code is set by a second Update.
            material.RAWMATERIAL_BARCODE = RAWMATERIALBASE.CreateBarCode(material.RAWMATERIAL_CODE);
            material.Update();
            return material;
        }

        // A service area's row of a base material (or a free-standing one when material is null).
        private static int NewServiceAreaRow(Transaction transaction, RAWMATERIALBASE material, string name = null, string desc = null)
        {
            // With no base, RAWMATERIALBASE_ID is a fresh id that matches no base, and the name
            // comes from the argument. The fixed old OPERATE_DATE lets tests see whether a later
            // call touched the row.
            RAWMATERIAL row = new RAWMATERIAL(transaction)
            {
                RAWMATERIALBASE_ID = material == null ? TestIds.Next() : material.RAWMATERIALBASE_ID,
                RAWMATERIAL_NAME = material == null ? name : material.RAWMATERIAL_NAME,
                RAWMATERIAL_TYPEID = 3,
                SERVERPART_ID = TestIds.Next(),
                OPERATE_DATE = new DateTime(2020, 1, 1),
                RAWMATERIAL_DESC = desc,
            };
            row.Insert();
            return row.RAWMATERIAL_ID.Value;
        }

        private static RAWMATERIAL Load(Transaction transaction, int id)
        {
            RAWMATERIAL row = new RAWMATERIAL(transaction);
            Assert.True(row.Select(id));
            return row;
        }

        private static int NewOrder(Transaction transaction, int supplier)
        {
            SENDRECPROINST order = new SENDRECPROINST(transaction) { SERVERPART_ID = TestIds.Next(), SENDRECPROINST_TYPE = 1000, SUPPLIER_ID = supplier, SUPPLIER_NAME = "供应商" };
            // The id is set before Insert so the code can be built from it; the tests expect
            // SENDRECPROINST_CODE to be SR- plus the id.
            order.SENDRECPROINST_ID = TestIds.Next();
            order.SENDRECPROINST_CODE = "SR-" + order.SENDRECPROINST_ID;
            order.Insert();
            return order.SENDRECPROINST_ID.Value;
        }

        // T_APPLYDETAIL has no record class: plain parameterised SQL.
        private static void NewLine(Transaction transaction, int order, RAWMATERIAL material, int supplier, double taxPrice, double count)
        {
            // Count fills both OPERATE_COUNT and TOTAL_COUNT, and TOTAL_TAXPRICE is price × count,
            // for example 12.5 × 10 = 125. DUTY_PARAGRAPH 0.13 is what price recording copies to
            // the supplier price.
            new PRICEFLUCTUATION(transaction).ExecuteNonQuery(@"INSERT INTO SENDREC_STORAGE.T_APPLYDETAIL (APPLYDETAIL_ID, SENDRECPROINST_ID, RAWMATERIAL_ID, RAWMATERIAL_NAME, RAWMATERIAL_TYPEID,
                    OPERATE_UNIT, OPERATE_COUNT, TOTAL_COUNT, PURCHASE_TAXPRICE, TOTAL_TAXPRICE, DUTY_PARAGRAPH, SUPPLIER_ID)
                VALUES (SENDREC_STORAGE.seq_applydetail.NEXTVAL, :ORDER, :ID, :NAME, 5, 1, :COUNT, :COUNT, :PRICE, :TOTAL, 0.13, :SUPPLIER)",
                new Dictionary<string, object> { { "ORDER", order }, { "ID", material.RAWMATERIAL_ID }, { "NAME", material.RAWMATERIAL_NAME }, { "COUNT", count }, { "PRICE", taxPrice }, { "TOTAL", taxPrice * count }, { "SUPPLIER", supplier } });
        }

        private static int NewSupplierPrice(Transaction transaction, RAWMATERIAL material, int supplier)
        {
            // A price of 1 and an old stamp make a row that price recording updates stand out from
            // one it leaves alone.
            RTSUPPLIERRAW price = new RTSUPPLIERRAW(transaction) { RAWMATERIAL_ID = material.RAWMATERIAL_ID, SUPPLIER_ID = supplier, RAWMATERIAL_PURCHASEPRICE = 1, OPERATE_DATE = 20200101000000L };
            price.Insert();
            return price.RTSUPPLIERRAW_ID.Value;
        }

        private static SENDRECCOST NewCost(Transaction transaction, int serverpart, int month)
        {
            // Fixed values that the cost test reads back from the model and from history.
            SENDRECCOST cost = new SENDRECCOST(transaction)
            {
                SERVERPART_ID = serverpart, SERVERPARTSHOP_ID = 2, CHECKRAWMATERIAL_ID = 3, STATISTICS_MONTH = month, TAX_DEDUCTION = 1.5, STAFFMEAL_STANDARD = 12.5, ATTENDANCE_NUM = 20,
                STAFFMEAL_AMOUNT = 250, RECEPTIONMEAL_STANDARD = 30, RECEPTION_NUM = 4, RECEPTIONMEAL_AMOUNT = 120, RECEPTIONOUT_STANDARD = 50, RECEPTIONOUT_NUM = 3, RECEPTIONOUT_AMOUNT = 150,
                STAFF_ID = 7, STAFF_NAME = "张三", OPERATE_DATE = new DateTime(2024, 3, 31, 18, 0, 0), SENDRECCOST_DESC = "午餐",
            };
            cost.Insert();
            return cost;
        }

        #endregion
    }
}
