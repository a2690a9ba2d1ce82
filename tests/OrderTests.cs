/*
 * Tests for purchase requests and delivery orders, run against the live storage service. Each test
 * makes a Transaction, and every record it creates, directly or built from another record, shares
 * that one database transaction. So later selects and counts see the rows written just before,
 * although nothing has been committed. The finally block rolls the transaction back, so no test
 * leaves rows behind. Helper methods at the end insert the rows a test needs: orders, approvals,
 * receipts, stock, commodities and relation rows. Further helpers count rows and read prices back
 * through the same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// Orders: purchase requests (APPLYPROINST) and delivery orders (SENDRECPROINST).
    /// </summary>
    public class OrderTests
    {
        /// <summary>
        /// The last two digits of the current year, the prefix expected on every generated document
        /// code. It is read once, when the class is first used.
        /// </summary>
        private static readonly string Year = DateTime.Now.Year.ToString().Substring(2);

        #region Create with a document code

        /// <summary>
        /// Codes take the form year-area-serial. The serial is padded to six digits and counted per
        /// service area and per kind of order.
        /// </summary>
        [Fact]
        public void InsertGivesEachOrderTheNextSerialOfItsServiceAreaSequence()
        {
            // A fresh area id, so no earlier order shares its sequence and the first serial can be
            // asserted as 000001.
            int serverpartId = TestIds.Next();
            // This creates no client yet: the first Insert calls GetClient, which takes an idle or
            // new client and begins the transaction on it.
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST first = NewApply(transaction, serverpartId, null);
                APPLYPROINST second = NewApply(transaction, serverpartId, null);
                // A delivery order in the same area as the two purchase requests. It is still
                // expected to get serial 000001, since delivery orders are numbered apart from
                // purchase requests.
                SENDRECPROINST delivery = new SENDRECPROINST(transaction) { SERVERPART_ID = serverpartId };
                delivery.Insert();

                Assert.Equal(Year + "-" + serverpartId + "-000001", first.APPLYPROINST_CODE);
                Assert.Equal(Year + "-" + serverpartId + "-000002", second.APPLYPROINST_CODE);
                Assert.Equal(Year + "-" + serverpartId + "-000001", delivery.SENDRECPROINST_CODE);
                // A second record with only the id set, so the assertion checks the code that was
                // stored and not just the one left on the inserted object.
                APPLYPROINST saved = new APPLYPROINST(transaction) { APPLYPROINST_ID = second.APPLYPROINST_ID };
                Assert.True(saved.Select());
                Assert.Equal(second.APPLYPROINST_CODE, saved.APPLYPROINST_CODE);
            }
            finally
            {
                // Undoes every insert of the test and hands the client back to the idle stack for
                // the next test.
                transaction.Rollback();
            }
        }

        /// <summary>
        /// With SERVERPART_ID null, the department id takes its place in the code, e.g.
        /// year-department-000001.
        /// </summary>
        [Fact]
        public void ApplyOrderWithoutServiceAreaIsNumberedByItsDepartment()
        {
            int departmentId = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                Assert.Equal(Year + "-" + departmentId + "-000001", NewApply(transaction, null, departmentId).APPLYPROINST_CODE);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void DeliveryOrderKeepsAGivenCodeAndNumbersABlankOne()
        {
            int serverpartId = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                // A non-blank code given before Insert is expected back unchanged.
                SENDRECPROINST given = new SENDRECPROINST(transaction) { SERVERPART_ID = serverpartId, SENDRECPROINST_CODE = "手工-1" };
                given.Insert();
                // A code of only spaces is treated as blank and replaced by a generated one. It
                // gets serial 000001, since the order with the given code took no serial.
                SENDRECPROINST blank = new SENDRECPROINST(transaction) { SERVERPART_ID = serverpartId, SENDRECPROINST_CODE = "  " };
                blank.Insert();

                Assert.Equal("手工-1", given.SENDRECPROINST_CODE);
                Assert.Equal(Year + "-" + serverpartId + "-000001", blank.SENDRECPROINST_CODE);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region Delete with dependent rows

        /// <summary>
        /// Two orders get the same set of dependent rows. Deleting one must empty its dependents
        /// and leave the other's untouched.
        /// </summary>
        [Fact]
        public void DeleteApplyOrderRemovesItsApprovalsLinesReceiptsReturnsAndRelations()
        {
            int serverpartId = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, serverpartId, null);
                APPLYPROINST other = NewApply(transaction, serverpartId, null);
                // Each order gets two approvals, two lines (each with a relation row), two
                // receipts and two returns, plus one relation row for the order itself.
                foreach (APPLYPROINST each in new[] { order, other })
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // Records built from the order, so they run in its transaction.
                        NewApproval(each, "申购", "审核", 1000, DateTime.Today);
                        APPLYCOMMODITY line = new APPLYCOMMODITY(each) { APPLYPROINST_ID = each.APPLYPROINST_ID, COMMODITY_NAME = "白菜" + i };
                        line.Insert();
                        Relate(each, line.APPLYCOMMODITY_ID, "T_APPLYCOMMODITY");
                        NewReceipt(each, TestIds.Next(), 10, 2.5, "个");
                        new BACKCOMMODITY(each) { APPLYPROINST_ID = each.APPLYPROINST_ID, BACK_COUNT = 1 }.Insert();
                    }
                    Relate(each, each.APPLYPROINST_ID, "T_APPLYPROINST");
                }

                // The delete goes through a fresh record given only the id, not through the loaded
                // order.
                new APPLYPROINST(transaction).Delete(order.APPLYPROINST_ID);

                Assert.False(order.Exists());
                Assert.Equal(new[] { 0, 0, 0, 0, 0 }, DependentCounts(order));
                Assert.True(other.Exists());
                // Expected counts for the untouched order: 2 approvals, 2 lines, 2 receipts, 2
                // returns, and 3 relation rows (2 for its lines plus 1 for itself).
                Assert.Equal(new[] { 2, 2, 2, 2, 3 }, DependentCounts(other));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// Types used here: 1000 for the emergency order, 2000 for the normal one, and 6000 for
        /// orders whose TARGETSERVERPART_ID holds the id of one of those two.
        /// </summary>
        [Fact]
        public void DeletingALoadedEmergencyDeliveryOrderFreesTheOrdersPointingToIt()
        {
            int serverpartId = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                SENDRECPROINST emergency = NewDelivery(transaction, serverpartId, 1000, null);
                SENDRECPROINST normal = NewDelivery(transaction, serverpartId, 2000, null);
                SENDRECPROINST[] pointing = { NewDelivery(transaction, serverpartId, 6000, emergency.SENDRECPROINST_ID), NewDelivery(transaction, serverpartId, 6000, emergency.SENDRECPROINST_ID) };
                SENDRECPROINST toNormal = NewDelivery(transaction, serverpartId, 6000, normal.SENDRECPROINST_ID);
                // The emergency order appears twice, so it gets two detail rows and the normal
                // order gets one.
                foreach (SENDRECPROINST each in new[] { emergency, emergency, normal })
                {
                    emergency.ExecuteNonQuery("INSERT INTO SENDREC_STORAGE.T_APPLYDETAIL (APPLYDETAIL_ID, SENDRECPROINST_ID, RAWMATERIAL_NAME) VALUES (:ID, :PROINST, :NAME)",
                        new Dictionary<string, object> { { "ID", TestIds.Next() }, { "PROINST", each.SENDRECPROINST_ID }, { "NAME", "面粉" } });
                }

                // Both orders are selected before Delete, and Delete is then called without an id,
                // on the loaded record.
                SENDRECPROINST loaded = new SENDRECPROINST(transaction) { SENDRECPROINST_ID = emergency.SENDRECPROINST_ID };
                Assert.True(loaded.Select());
                loaded.Delete();
                SENDRECPROINST loadedNormal = new SENDRECPROINST(transaction) { SENDRECPROINST_ID = normal.SENDRECPROINST_ID };
                Assert.True(loadedNormal.Select());
                loadedNormal.Delete();

                Assert.False(emergency.Exists());
                Assert.False(normal.Exists());
                // Both ids are bound to :A and :B, so the detail rows of both deleted orders are
                // counted in one query.
                Assert.Equal(0, Count(transaction, "SENDREC_STORAGE.T_APPLYDETAIL WHERE SENDRECPROINST_ID IN (:A, :B)", emergency.SENDRECPROINST_ID, normal.SENDRECPROINST_ID));
                foreach (SENDRECPROINST each in pointing)
                {
                    // Each order that pointed at the emergency order is reloaded. Its target is
                    // expected to be cleared and its state set from 1000 to 9000.
                    Assert.True(each.Select());
                    Assert.Null(each.TARGETSERVERPART_ID);
                    Assert.Equal((short)9000, each.SENDRECPROINST_STATE);
                }
                // The order pointing at the normal order is expected to keep its target and state
                // 1000, although the normal order was deleted too.
                Assert.True(toNormal.Select());
                Assert.Equal(normal.SENDRECPROINST_ID, toNormal.TARGETSERVERPART_ID);
                Assert.Equal((short)1000, toNormal.SENDRECPROINST_STATE);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// A null key, or an id that matches no line, must delete nothing: neither the line nor its
        /// relation row.
        /// </summary>
        [Fact]
        public void DeleteApplyLineWithoutKeyOrOfAMissingRowRemovesNothing()
        {
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, TestIds.Next(), null);
                APPLYCOMMODITY line = new APPLYCOMMODITY(order) { APPLYPROINST_ID = order.APPLYPROINST_ID, COMMODITY_NAME = "土豆" };
                line.Insert();
                Relate(order, line.APPLYCOMMODITY_ID, "T_APPLYCOMMODITY");

                new APPLYCOMMODITY(transaction).Delete(null);
                // The existing line's id plus 1000000, an id no line in this test has.
                new APPLYCOMMODITY(transaction).Delete(line.APPLYCOMMODITY_ID + 1000000);

                Assert.True(line.Exists());
                Assert.Equal(1, Count(transaction, "COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = :A AND FORMATTABLE_NAME = 'T_APPLYCOMMODITY'", line.APPLYCOMMODITY_ID));
                // Deleting the line itself is expected to remove its relation row as well.
                line.Delete();
                Assert.False(line.Exists());
                Assert.Equal(0, Count(transaction, "COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = :A AND FORMATTABLE_NAME = 'T_APPLYCOMMODITY'", line.APPLYCOMMODITY_ID));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region Approval trail

        /// <summary>
        /// The order's state is 3000. Approvals 1000, 2000 and 2000 lie below it; 3000 does not,
        /// and the returned one has type 0.
        /// </summary>
        [Fact]
        public void ApprovalTrailGivesTheStagesBeforeTheOrderStateAndTheLatestApprovalOfEach()
        {
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, TestIds.Next(), null);
                order.APPLYPROINST_STATE = 3000;
                order.Update();
                NewApproval(order, "申购", "申请", 1000, DateTime.Today.AddHours(8));
                NewApproval(order, "申购", "审核", 2000, DateTime.Today.AddHours(9));
                NewApproval(order, "申购", "审核", 2000, DateTime.Today.AddHours(10));
                NewApproval(order, "申购", "审批", 3000, DateTime.Today.AddHours(11));
                NewApproval(order, "申购", "退回", 0, DateTime.Today.AddHours(12));
                // An approval of another order, of type 1500. It must not appear in this order's
                // trail.
                NewApproval(NewApply(transaction, TestIds.Next(), null), "申购", "复核", 1500, DateTime.Today);

                Dictionary<string, string> back = order.GetBackProinst();
                DataTable approved = order.GetApproved();

                // Only stages with a type above 0 and below the order state are expected, each
                // once: 申请 with 1000 and 审核 with 2000.
                Assert.Equal(new Dictionary<string, string> { { "申请", "1000" }, { "审核", "2000" } }, back);
                // Four rows: one for each of the types 1000, 2000, 3000 and 0.
                Assert.Equal(4, approved.Rows.Count);
                DataRow check = approved.Select("APPROVED_TYPE = 2000").Single();
                // Of the two approvals of type 2000, the one at hour 10 is the later; NewApproval
                // writes the hour into APPROVED_INFO, which shows which one came back.
                Assert.Equal("审核 " + DateTime.Today.AddHours(10).ToString("HH"), check["APPROVED_INFO"]);
                Assert.Equal(DateTime.Today.AddHours(10), check["APPROVED_DATE"]);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void ApprovalStagesByFlagSpanAllOrdersOfThatFlagBelowTheGivenState()
        {
            // The flag holds an apostrophe and a fresh id. The apostrophe checks that such a flag
            // still matches; the id keeps the approvals of other tests out of the query.
            string flag = "申购'" + TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, TestIds.Next(), null);
                NewApproval(order, flag, "申请", 1000, DateTime.Today);
                // This approval belongs to another order. It is expected in the result because the
                // lookup by flag spans every order with that flag.
                NewApproval(NewApply(transaction, TestIds.Next(), null), flag, "审核", 2000, DateTime.Today);
                NewApproval(order, flag, "审批", 3000, DateTime.Today);
                NewApproval(order, flag, "退回", 0, DateTime.Today);
                // An approval under another flag, which must not appear.
                NewApproval(order, "配送", "配送审核", 2000, DateTime.Today);

                Assert.Equal(new Dictionary<string, string> { { "申请", "1000" }, { "审核", "2000" } }, order.GetBackProinst(flag, "3000"));
                // The state is expected to be a number in text: a non-numeric one throws
                // FormatException.
                Assert.Throws<FormatException>(() => order.GetBackProinst(flag, "审批"));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region Navigate

        /// <summary>
        /// Loads an order by id and follows it to its receipts, its supplier and its service-area
        /// row.
        /// </summary>
        [Fact]
        public void OrderLeadsToItsReceiptLinesSupplierAndServiceArea()
        {
            int serverpartId = TestIds.Next();
            int provinceCode = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                SUPPLIER supplier = new SUPPLIER(transaction) { SUPPLIER_NAME = "绿源", SERVERPART_ID = serverpartId };
                supplier.Insert();
                // The service-area row gets the same area id and province code as the order, which
                // is what the test expects GetServerPart to find.
                supplier.ExecuteNonQuery("INSERT INTO MOBILESERVICE_PLATFORM.T_SERVERPART (SERVERPART_ID, SERVERPART_NAME, PROVINCE_CODE) VALUES (:ID, '东区', :PROVINCE)",
                    new Dictionary<string, object> { { "ID", serverpartId }, { "PROVINCE", provinceCode } });
                APPLYPROINST order = NewApply(transaction, serverpartId, null);
                order.SUPPLIER_ID = supplier.SUPPLIER_ID;
                order.PROVINCE_CODE = provinceCode;
                order.Update();
                NewReceipt(order, TestIds.Next(), 10, 2.5, "个");
                NewReceipt(order, TestIds.Next(), 20, 1.5, "个");
                // A receipt of another order in the same area, which must not appear in
                // RecCommodityList.
                NewReceipt(NewApply(transaction, serverpartId, null), TestIds.Next(), 5, 1, "个");

                APPLYPROINST loaded = new APPLYPROINST(transaction) { APPLYPROINST_ID = order.APPLYPROINST_ID };
                loaded.Select();

                // Only this order's receipts, 10 and 20. They are sorted because the list's order
                // is not asserted.
                Assert.Equal(new double?[] { 10, 20 }, loaded.RecCommodityList.Select(r => r.TOTAL_COUNT).OrderBy(c => c));
                Assert.Equal("绿源", loaded.SUPPLIER.SUPPLIER_NAME);
                // Reading SUPPLIER twice returns the same instance.
                Assert.Same(loaded.SUPPLIER, loaded.SUPPLIER);
                Assert.Equal("东区", loaded.GetServerPart().PropertyObject["SERVERPART_NAME"]);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// An order with no receipts, no supplier and no matching area row.
        /// </summary>
        [Fact]
        public void OrderWithoutReceiptsOrMatchesGivesAnEmptyListAndNulls()
        {
            int serverpartId = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, serverpartId, null);
                // The area row exists but with province 1, while the order has province 2, so
                // GetServerPart is expected to give null.
                order.ExecuteNonQuery("INSERT INTO MOBILESERVICE_PLATFORM.T_SERVERPART (SERVERPART_ID, PROVINCE_CODE) VALUES (:ID, :PROVINCE)",
                    new Dictionary<string, object> { { "ID", serverpartId }, { "PROVINCE", 1 } });
                order.PROVINCE_CODE = 2;
                APPLYPROINST missingSupplier = NewApply(transaction, serverpartId, null);
                missingSupplier.SUPPLIER_ID = TestIds.Next();

                Assert.Empty(order.RecCommodityList);
                Assert.Null(order.SUPPLIER);
                Assert.Null(order.GetServerPart());
                Assert.Null(missingSupplier.SUPPLIER);
                // Read a second time: after a supplier id that matches no row, SUPPLIER is still
                // null.
                Assert.Null(missingSupplier.SUPPLIER);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        #region Purchase price to average cost

        /// <summary>
        /// Worked numbers: item 0 has 30 in stock worth 300, giving 10. Item 1 has empty stock, so
        /// its receipt's tax price of 4 is expected. Item 2 has no receipt on the order and keeps
        /// its starting price of 1.
        /// </summary>
        [Fact]
        public void UpdateCommoditySetsThePurchasePriceOfTheOrdersItemsToTheirAverageStockCost()
        {
            int[] commodities = { TestIds.Next(), TestIds.Next(), TestIds.Next() };
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, TestIds.Next(), null);
                NewCommodity(order, commodities, "个");
                NewReceipt(order, commodities[0], 30, 9, "个");
                NewStock(order, commodities[0], 30, 300);
                NewReceipt(order, commodities[1], 5, 4, "个");
                NewStock(order, commodities[1], 0, 0);
                NewStock(order, commodities[2], 10, 50);

                Assert.True(order.UpdateCommodity());

                Assert.Equal(new decimal?[] { 10m, 4m, 1m }, PurchasePrices(order, commodities));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// Worked numbers: 2 斤 are received at 150, and stock shows 1000 worth 300. At 500 stock
        /// units per 斤 that is 2 斤, and 300 / 2 gives a price of 150.
        /// </summary>
        [Fact]
        public void UpdateCommodityTakesItemsCountedInJinPerJinAndOrdersWithoutReceiptsChangeNothing()
        {
            int[] commodities = { TestIds.Next() };
            Transaction transaction = new Transaction();
            try
            {
                APPLYPROINST order = NewApply(transaction, TestIds.Next(), null);
                NewCommodity(order, commodities, "斤");
                NewReceipt(order, commodities[0], 2, 150, "斤");
                // 2 斤 received for 300 in all: stock counts 斤 as 500 times the entered count.
                NewStock(order, commodities[0], 1000, 300);

                Assert.True(order.UpdateCommodity());
                Assert.Equal(new decimal?[] { 150m }, PurchasePrices(order, commodities));
                // An order without receipts is expected to make UpdateCommodity return false.
                Assert.False(NewApply(transaction, TestIds.Next(), null).UpdateCommodity());
            }
            finally
            {
                transaction.Rollback();
            }
        }

        #endregion

        /// <summary>
        /// Inserts a purchase request under the given transaction, keyed by area or by department;
        /// either may be null.
        /// </summary>
        private static APPLYPROINST NewApply(Transaction transaction, int? serverpartId, int? departmentId)
        {
            APPLYPROINST order = new APPLYPROINST(transaction) { SERVERPART_ID = serverpartId, DEPARTMENT_ID = departmentId, APPLYPROINST_NAME = "采购" };
            order.Insert();
            return order;
        }

        private static SENDRECPROINST NewDelivery(Transaction transaction, int serverpartId, short type, int? target)
        {
            // Every delivery order starts in state 1000, the state the delete test expects
            // unchanged on orders left alone.
            SENDRECPROINST order = new SENDRECPROINST(transaction) { SERVERPART_ID = serverpartId, SENDRECPROINST_TYPE = type, TARGETSERVERPART_ID = target, SENDRECPROINST_STATE = 1000 };
            order.Insert();
            return order;
        }

        private static APPROVED NewApproval(APPLYPROINST order, string flag, string stage, short type, DateTime date)
        {
            // APPROVED_INFO records the stage and the hour of the date, so a test can tell apart
            // two approvals of the same type.
            APPROVED approved = new APPROVED(order)
            {
                APPLYPROINST_ID = order.APPLYPROINST_ID, PROINST_FLAG = flag, APPLYPROINST_TYPE = stage,
                APPROVED_TYPE = type, APPROVED_DATE = date, APPROVED_INFO = stage + " " + date.ToString("HH"), PASSPORT_NAME = "张三"
            };
            approved.Insert();
            return approved;
        }

        /// <summary>
        /// Inserts a receipt whose SUPPORT_PRICE is count times tax price, e.g. 10 at 2.5 gives 25.
        /// </summary>
        private static void NewReceipt(APPLYPROINST order, int commodityId, double count, double taxPrice, string unit)
        {
            new RECCOMMODITY(order)
            {
                APPLYPROINST_ID = order.APPLYPROINST_ID, COMMODITY_ID = commodityId, TOTAL_COUNT = count,
                PURCHASE_TAXPRICE = taxPrice, SUPPORT_PRICE = count * taxPrice, COMMODITY_UNIT = unit
            }.Insert();
        }

        private static void NewStock(APPLYPROINST order, int commodityId, double overplusCount, double value)
        {
            // The total count is set equal to the remaining count; SUPPORT_PRICE holds the stock's
            // whole value, e.g. 30 units worth 300.
            new SERVERPARTSTOCK(order) { COMMODITY_ID = commodityId, OVERPLUSCOUNT = overplusCount, TOTALCOUNT = overplusCount, SUPPORT_PRICE = value }.Insert();
        }

        private static void NewCommodity(APPLYPROINST order, int[] commodityIds, string unit)
        {
            foreach (int id in commodityIds)
            {
                // Every commodity starts with purchase price 1, so a price that UpdateCommodity
                // leaves alone reads back as 1.
                order.ExecuteNonQuery("INSERT INTO COOP_MERCHANT.T_COMMODITY (COMMODITY_ID, COMMODITY_UNIT, COMMODITY_PURCHASEPRICE) VALUES (:ID, :UNIT, 1)",
                    new Dictionary<string, object> { { "ID", id }, { "UNIT", unit } });
            }
        }

        private static decimal?[] PurchasePrices(APPLYPROINST order, int[] commodityIds)
        {
            // One query per commodity, in the given order. Rows[0] throws if the commodity row is
            // missing.
            return commodityIds.Select(id => order.ExecuteDataTable("SELECT COMMODITY_PURCHASEPRICE FROM COOP_MERCHANT.T_COMMODITY WHERE COMMODITY_ID = :ID",
                new Dictionary<string, object> { { "ID", id } }).Rows[0].Field<decimal?>(0)).ToArray();
        }

        /// <summary>A relation row of the order or one of its lines, tagged with the order in NEXTTABLE_ID.</summary>
        private static void Relate(APPLYPROINST order, int? id, string table)
        {
            // Unlike a relation row's own id, NEXTTABLE_ID is always the order's id, so
            // DependentCounts can find the rows of the order and of its lines with one condition.
            order.ExecuteNonQuery("INSERT INTO COOP_MERCHANT.T_RELATIONTABLES (RELATIONTABLES_ID, FORMATTABLE_ID, FORMATTABLE_NAME, FORMATUSER_NAME, NEXTTABLE_ID) "
                + "VALUES (:ID, :TABLEID, :TABLENAME, 'SENDREC_STORAGE', :ORDERID)",
                new Dictionary<string, object> { { "ID", TestIds.Next() }, { "TABLEID", id }, { "TABLENAME", table }, { "ORDERID", order.APPLYPROINST_ID } });
        }

        /// <summary>Approvals, lines, receipts, returns of the order and relation rows of it and its lines.</summary>
        private static int[] DependentCounts(APPLYPROINST order)
        {
            // Value throws if the order was never inserted and has no id.
            int id = order.APPLYPROINST_ID.Value;
            return new[]
            {
                Count(order.Transaction, "SENDREC_STORAGE.T_APPROVED WHERE APPLYPROINST_ID = :A", id),
                Count(order.Transaction, "SENDREC_STORAGE.T_APPLYCOMMODITY WHERE APPLYPROINST_ID = :A", id),
                Count(order.Transaction, "SENDREC_STORAGE.T_RECCOMMODITY WHERE APPLYPROINST_ID = :A", id),
                Count(order.Transaction, "SENDREC_STORAGE.T_BACKCOMMODITY WHERE APPLYPROINST_ID = :A", id),
                Count(order.Transaction, "COOP_MERCHANT.T_RELATIONTABLES WHERE NEXTTABLE_ID = :A", id)
            };
        }

        /// <summary>
        /// Counts rows with the condition in fromWhere, binding a to :A and b to :B. B is passed as
        /// null when the condition has no :B.
        /// </summary>
        private static int Count(Transaction transaction, string fromWhere, object a, object b = null)
        {
            // A throwaway record just to run the query in the given transaction, so rows not yet
            // committed are counted. Convert handles whatever numeric type COUNT comes back as.
            return Convert.ToInt32(new APPLYPROINST(transaction).ExecuteDataTable("SELECT COUNT(*) FROM " + fromWhere,
                new Dictionary<string, object> { { "A", a }, { "B", b } }).Rows[0][0]);
        }
    }
}
