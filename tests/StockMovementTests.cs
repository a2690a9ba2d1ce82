/*
 * Exercises ProinstHelper's stock-moving calls against the database inside a Transaction that
 * every test rolls back in finally, so nothing persists between tests. The helpers insert an
 * order, its lines and any existing SERVERPARTSTOCK rows for one service area; a test then calls
 * one ProinstHelper method with only the order and reads the stock rows back by commodity code.
 * Codes and ids come from TestIds.Next, so a lookup by code sees only rows the test made. Several
 * tests show that a failed call rolls back the whole shared transaction, wiping the test's own
 * setup rows too, and that the same Transaction is used again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.RealEstate;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// Stock movements of ProinstHelper: receipts, transfers, stock out, write-offs, supplier
    /// prices, returns and the simple adjustment by service area.
    /// </summary>
    public class StockMovementTests
    {
        /// <summary>
        /// Every order, line and stock row in these tests belongs to this one service area, so
        /// lookups by service area and code meet only test data.
        /// </summary>
        private const int ServerpartId = 9;
        // Order types the stand-in enum lacks, as the library's SQL reads them (V_BACKCOMMODITY,
        // CHECKCOMMODITYDETAIL): 5000 returns, 6000 department issues.
        private const short Return = 5000;
        private const short DepartmentIssue = 6000;

        /// <summary>
        /// Inserts the order through tx, and the ProinstHelper calls that get only this order then
        /// work inside the test's transaction. Merchant and department names are built from their
        /// ids, and the BackStock failure messages echo them back.
        /// </summary>
        private static APPLYPROINST Order(Transaction tx, short type, int merchant, int department)
        {
            APPLYPROINST order = new APPLYPROINST(tx)
            {
                SERVERPART_ID = ServerpartId, MERCHANTS_ID = merchant, MERCHANTS_NAME = "商户" + merchant,
                DEPARTMENT_ID = department, DEPARTMENT_NAME = "部门" + department, APPLYPROINST_TYPE = type,
                APPLYPROINST_NAME = "单据", APPLYPROINST_DATE = DateTime.Now
            };
            order.Insert();
            return order;
        }

        /// <summary>
        /// Casts an enum member to the short held in APPLYPROINST_TYPE, so enum types and the raw
        /// Return and DepartmentIssue codes are passed the same way.
        /// </summary>
        private static short Type(DictionaryEnum.APPLYPROINST_TYPE type)
        {
            return (short)type;
        }

        /// <summary>
        /// Totals are count times price: 10 at tax price 3 and price 2.5 give 30 and 25. The stock
        /// methods add or subtract these totals. The shop id is fixed at 77, the value the
        /// BackStock test later finds.
        /// </summary>
        private static APPLYCOMMODITY Line(APPLYPROINST order, int commodityId, string code, string unit, double count, double taxPrice, double price, int? supplierId = null)
        {
            APPLYCOMMODITY line = new APPLYCOMMODITY(order)
            {
                APPLYPROINST_ID = order.APPLYPROINST_ID, COMMODITY_ID = commodityId, COMMODITY_CODE = code,
                COMMODITY_NAME = "商品" + code, COMMODITY_UNIT = unit, SERVERPART_ID = order.SERVERPART_ID, SERVERPARTSHOP_ID = 77,
                PURCHASE_COUNT = count, TOTAL_COUNT = count, PURCHASE_TAXPRICE = taxPrice, PURCHASE_PRICE = price,
                TOTAL_TAXPRICE = count * taxPrice, TOTAL_PRICE = count * price, SUPPLIER_ID = supplierId
            };
            line.Insert();
            return line;
        }

        /// <summary>
        /// Total and remaining count start equal. Merchant and department may be null, as in the
        /// PutOutJustStock test.
        /// </summary>
        private static SERVERPARTSTOCK Stock(Transaction tx, int? merchant, int? department, string code, double count, double supportPrice, double totalPrice, int state = 1000)
        {
            SERVERPARTSTOCK stock = new SERVERPARTSTOCK(tx)
            {
                SERVERPART_ID = ServerpartId, MERCHANTS_ID = merchant, DEPARTMENT_ID = department, COMMODITY_CODE = code,
                TOTALCOUNT = count, OVERPLUSCOUNT = count, SUPPORT_PRICE = supportPrice, TOTAL_PRICE = totalPrice, OPERATE_STATE = state
            };
            stock.Insert();
            return stock;
        }

        /// <summary>
        /// Returns the rows for one code across all merchants and departments, ordered by id; codes
        /// are unique per test, so only this test's rows come back.
        /// </summary>
        private static List<SERVERPARTSTOCK> StockOf(Transaction tx, string code)
        {
            return new SERVERPARTSTOCK(tx).FillCollection("WHERE COMMODITY_CODE = '" + code + "' ORDER BY SERVERPARTSTOCK_ID");
        }

        /// <summary>
        /// The tests expect one RTSTOCK link per order line moved, even when the move leaves the
        /// stock unchanged.
        /// </summary>
        private static int RtStockCount(Transaction tx, int? orderId)
        {
            return new RTSTOCK(tx).FillCollection("WHERE APPLYPROINST_ID = " + orderId).Count;
        }

        /// <summary>
        /// Writes a T_COMMODITY row with bound parameters through the SUPPLIER entity's connection;
        /// the InsertSupplier and BackStock tests seed their commodity rows this way.
        /// </summary>
        private static void Commodity(Transaction tx, int id, string type, string code, string unit)
        {
            new SUPPLIER(tx).ExecuteNonQuery("INSERT INTO COOP_MERCHANT.T_COMMODITY (COMMODITY_ID, COMMODITY_TYPE, COMMODITY_CODE, COMMODITY_UNIT) VALUES (:ID, :TYPE, :CODE, :UNIT)",
                new Dictionary<string, object> { { "ID", id }, { "TYPE", type }, { "CODE", code }, { "UNIT", unit } });
        }

        /// <summary>
        /// A fresh code per call keeps each test's stock rows apart from every other test's.
        /// </summary>
        private static string Code()
        {
            return "C" + TestIds.Next();
        }

        [Fact]
        public void PutInStockCreatesNewStockRowsAndAveragesIntoExistingOnes()
        {
            int merchant = TestIds.Next(), department = TestIds.Next(), id = TestIds.Next();
            string jin = Code(), box = Code();
            Transaction tx = new Transaction();
            try
            {
                // Existing box stock: 20 left, support price 80, total 60, locked.
                Stock(tx, merchant, department, box, 20, 80, 60, (int)DictionaryEnum.OPERATESTATE.锁定);
                APPLYPROINST order = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department);
                Line(order, id, jin, "斤", 2, 15, 12);
                Line(order, id + 1, box, "箱", 10, 3, 2.5);

                Assert.True(ProinstHelper.PutInStock(order));

                // 2 in 斤 is stored as 1000 units (500 per 斤). Support is 2 × 15 = 30 and total is
                // 2 × 12 = 24, and the per-unit purchase prices stay 15 and 12 as entered.
                SERVERPARTSTOCK added = StockOf(tx, jin).Single();
                Assert.Equal(new double?[] { 1000, 1000, 30, 24, 15, 12 }, new[] { added.TOTALCOUNT, added.OVERPLUSCOUNT, added.SUPPORT_PRICE, added.TOTAL_PRICE, added.PURCHASE_TAXPRICE, added.PURCHASE_PRICE });
                Assert.Equal(new int?[] { merchant, department, 1000, id }, new[] { added.MERCHANTS_ID, added.DEPARTMENT_ID, added.OPERATE_STATE, added.COMMODITY_ID });
                // The box line averages into the existing row: 20 + 10 = 30 left, 80 + 30 = 110,
                // 60 + 25 = 85. Purchase prices are 110 / 30 ≈ 3.666667 and 85 / 30 ≈ 2.833333,
                // rounded to six places. The locked row becomes 启用.
                SERVERPARTSTOCK summed = StockOf(tx, box).Single();
                Assert.Equal(new double?[] { 30, 30, 110, 85, 3.666667, 2.833333 }, new[] { summed.TOTALCOUNT, summed.OVERPLUSCOUNT, summed.SUPPORT_PRICE, summed.TOTAL_PRICE, summed.PURCHASE_TAXPRICE, summed.PURCHASE_PRICE });
                Assert.Equal((int)DictionaryEnum.OPERATESTATE.启用, summed.OPERATE_STATE);
                // Each order line gets a receipt line and an RTSTOCK link; the second run below
                // depends on these links to skip the lines.
                Assert.Equal(2, order.RecCommodityList.Count);
                Assert.Equal(2, RtStockCount(tx, order.APPLYPROINST_ID));

                // A second run finds its receipt lines linked already and moves nothing.
                Assert.True(ProinstHelper.PutInStock(order));
                Assert.Equal(1000, StockOf(tx, jin).Single().OVERPLUSCOUNT);
                Assert.Equal(30, StockOf(tx, box).Single().OVERPLUSCOUNT);
                Assert.Equal(2, order.RecCommodityList.Count);
                Assert.Equal(2, RtStockCount(tx, order.APPLYPROINST_ID));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void PutInStockStoresItsStockWhileAnotherSessionHoldsAnUncommittedOrderLine()
        {
            int merchant = TestIds.Next(), department = TestIds.Next();
            Transaction other = new Transaction(), tx = new Transaction();
            try
            {
                // This order line sits in a separate, uncommitted transaction for the same
                // merchant and department; PutInStock in tx has to finish without blocking on it.
                Line(Order(other, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department), TestIds.Next(), Code(), "箱", 1, 2, 1);
                string code = Code();
                APPLYPROINST order = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department);
                Line(order, TestIds.Next(), code, "箱", 3, 2, 1);

                Assert.True(ProinstHelper.PutInStock(order));
                Assert.Equal(3, StockOf(tx, code).Single().OVERPLUSCOUNT);
            }
            finally
            {
                tx.Rollback();
                other.Rollback();
            }
        }

        [Fact]
        public void PutInStockRollsBackWhenStockIsMissingForAnotherTypeOrFoundTwice()
        {
            int merchant = TestIds.Next(), department = TestIds.Next();
            string code = Code(), twice = Code();
            Transaction tx = new Transaction();
            try
            {
                // A department issue with no matching stock row throws instead of creating stock,
                // as a receipt would.
                APPLYPROINST issue = Order(tx, DepartmentIssue, merchant, department);
                Line(issue, TestIds.Next(), code, "箱", 1, 2, 2);
                Assert.Equal("找不到对应的库存商品,不能领用!", Assert.ThrowsAny<Exception>(() => ProinstHelper.PutInStock(issue)).Message);
                // The order inserted through tx is gone as well, so the failure rolled back the
                // whole transaction, not only the helper's own writes.
                Assert.False(new APPLYPROINST(tx).Select(issue.APPLYPROINST_ID));

                // Two rows for one merchant, department and code make the receipt's target
                // ambiguous.
                Stock(tx, merchant, department, twice, 1, 1, 1);
                Stock(tx, merchant, department, twice, 1, 1, 1);
                APPLYPROINST receipt = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department);
                Line(receipt, TestIds.Next(), twice, "箱", 1, 2, 2);
                Assert.Equal("编码为：" + twice + "库存出现多条!", Assert.ThrowsAny<Exception>(() => ProinstHelper.PutInStock(receipt)).Message);
                Assert.False(new APPLYPROINST(tx).Select(receipt.APPLYPROINST_ID));
                // Even the seeded duplicate rows are gone after the rollback, yet tx stays usable
                // until finally.
                Assert.Empty(StockOf(tx, twice));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void PutInStockWritesOffSelfConsumedItemsIntoOneWriteOffOrder()
        {
            int merchant = TestIds.Next(), department = TestIds.Next(), id = TestIds.Next(), other = TestIds.Next();
            string listed = Code(), typed = Code(), kept = Code();
            Transaction tx = new Transaction();
            try
            {
                // Another merchant's stock of the same items is left alone.
                Stock(tx, other, department, listed, 5, 5, 5);
                Stock(tx, other, department, typed, 5, 5, 5);
                // The first commodity qualifies for the write-off by being listed in OUTCOMMODITY
                // by id and code.
                new OUTCOMMODITY(tx) { COMMODITY_ID = id, COMMODITY_CODE = listed, SERVERPART_ID = ServerpartId }.Insert();
                // The second qualifies through a custom type named 【自出】 linked to its commodity
                // id. The third line matches neither and stays in stock.
                CUSTOMTYPE type = new CUSTOMTYPE(tx) { TYPE_NAME = "【自出】", CONTROL_STATE = 1, SERVERPART_ID = ServerpartId };
                type.Insert();
                new RTCUSTOMTYPE(tx) { CUSTOMTYPE_ID = type.CUSTOMTYPE_ID, COMMODITY_ID = id + 1 }.Insert();
                APPLYPROINST order = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department);
                Line(order, id, listed, "斤", 1, 10, 8);
                Line(order, id + 1, typed, "箱", 4, 5, 4);
                Line(order, id + 2, kept, "箱", 3, 2, 1);

                Assert.True(ProinstHelper.PutInStock(order));

                // Exactly one write-off order is linked from the receipt. It has the same merchant
                // and holds only the two qualifying commodities.
                RTPROINST link = new RTPROINST(tx).FillCollection("WHERE OLDPROINST_ID = " + order.APPLYPROINST_ID).Single();
                APPLYPROINST writeOff = new APPLYPROINST(tx);
                Assert.True(writeOff.Select(link.NEWPROINST_ID));
                Assert.Equal(Type(DictionaryEnum.APPLYPROINST_TYPE.报损), writeOff.APPLYPROINST_TYPE);
                Assert.Equal(merchant, writeOff.MERCHANTS_ID);
                List<RECCOMMODITY> lines = writeOff.RecCommodityList;
                Assert.Equal(new int?[] { id, id + 1 }, lines.Select(l => l.COMMODITY_ID).OrderBy(c => c));
                Assert.All(lines, l => Assert.Equal(9000, l.MATERIALFLOW));
                // The write-off links its own two lines to stock, separately from the receipt's
                // links.
                Assert.Equal(2, RtStockCount(tx, writeOff.APPLYPROINST_ID));
                foreach (string code in new[] { listed, typed })
                {
                    SERVERPARTSTOCK stock = StockOf(tx, code).Single(s => s.MERCHANTS_ID == merchant);
                    // The write-off takes back the whole receipted amounts, so count, remaining
                    // count, support and total all reach zero for this merchant, while the other
                    // merchant keeps its 5.
                    Assert.Equal(new double?[] { 0, 0, 0, 0 }, new[] { stock.TOTALCOUNT, stock.OVERPLUSCOUNT, stock.SUPPORT_PRICE, stock.TOTAL_PRICE });
                    Assert.Equal(5, StockOf(tx, code).Single(s => s.MERCHANTS_ID == other).OVERPLUSCOUNT);
                }
                Assert.Equal(3, StockOf(tx, kept).Single().OVERPLUSCOUNT);

                // A second run finds the items written off already.
                Assert.True(ProinstHelper.PutInStock(order));
                // The second run links no further write-off, and the stock stays at zero.
                Assert.Single(new RTPROINST(tx).FillCollection("WHERE OLDPROINST_ID = " + order.APPLYPROINST_ID));
                Assert.Equal(0, StockOf(tx, listed).Single(s => s.MERCHANTS_ID == merchant).OVERPLUSCOUNT);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void TransferMovesStockOutOfTheSourceAndIntoTheTarget()
        {
            int merchant = TestIds.Next(), department = TestIds.Next(), target = TestIds.Next(), id = TestIds.Next();
            string jin = Code(), box = Code();
            Transaction tx = new Transaction();
            try
            {
                SERVERPARTSTOCK sourceJin = Stock(tx, merchant, department, jin, 5000, 100, 80);
                SERVERPARTSTOCK sourceBox = Stock(tx, merchant, department, box, 10, 50, 40);
                SERVERPARTSTOCK targetBox = Stock(tx, target, target, box, 5, 25, 20);
                // The target ids are set after insert and saved with Update, so the helpers read
                // them from the stored order.
                APPLYPROINST order = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.调拨入库), merchant, department);
                order.TARGETMERCHANTS_ID = target;
                order.TARGETMERCHANTS_NAME = "调入商户";
                order.TARGETDEPARTMENT_ID = target;
                order.TARGETDEPARTMENT_NAME = "调入部门";
                order.Update();
                Line(order, id, jin, "斤", 2, 20, 16, 501);
                Line(order, id + 1, box, "箱", 4, 5, 4, 502);

                // Both calls take the same order: PutOutStock works on its merchant and
                // department, and TargetPutInStock works on the TARGET fields.
                Assert.True(ProinstHelper.PutOutStock(order));
                Assert.True(ProinstHelper.TargetPutInStock(order));

                Assert.True(sourceJin.Select() && sourceBox.Select() && targetBox.Select());
                // 2 斤 is 1000 units: 5000 − 1000 = 4000, support 100 − 2 × 20 = 60, total 80 − 2 ×
                // 16 = 48.
                Assert.Equal(new double?[] { 4000, 60, 48 }, new[] { sourceJin.OVERPLUSCOUNT, sourceJin.SUPPORT_PRICE, sourceJin.TOTAL_PRICE });
                // 10 − 4 = 6, 50 − 4 × 5 = 30, 40 − 4 × 4 = 24.
                Assert.Equal(new double?[] { 6, 30, 24 }, new[] { sourceBox.OVERPLUSCOUNT, sourceBox.SUPPORT_PRICE, sourceBox.TOTAL_PRICE });
                // The target box averages: 5 + 4 = 9, 25 + 20 = 45, 20 + 16 = 36, purchase prices
                // 45 / 9 = 5 and 36 / 9 = 4.
                Assert.Equal(new double?[] { 9, 45, 36, 5, 4 }, new[] { targetBox.OVERPLUSCOUNT, targetBox.SUPPORT_PRICE, targetBox.TOTAL_PRICE, targetBox.PURCHASE_TAXPRICE, targetBox.PURCHASE_PRICE });
                // No target jin row existed, so one is created with 1000 units and support 40. It
                // takes the order's target department and the same service area.
                SERVERPARTSTOCK targetJin = StockOf(tx, jin).Single(s => s.MERCHANTS_ID == target);
                Assert.Equal(new double?[] { 1000, 1000, 40 }, new[] { targetJin.TOTALCOUNT, targetJin.OVERPLUSCOUNT, targetJin.SUPPORT_PRICE });
                Assert.Equal(new object[] { target, "调入部门", ServerpartId }, new object[] { targetJin.DEPARTMENT_ID, targetJin.DEPARTMENT_NAME, targetJin.SERVERPART_ID });
                // The line supplier ids carry over onto the receipt lines.
                Assert.Equal(new int?[] { 501, 502 }, order.RecCommodityList.Select(l => l.SUPPLIER_ID).OrderBy(s => s));
                // Two links per line, one for the outgoing move and one for the incoming.
                Assert.Equal(4, RtStockCount(tx, order.APPLYPROINST_ID));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void PutOutStockAddsForReceiptsSubtractsForWriteOffsAndKeepsOtherTypes()
        {
            int merchant = TestIds.Next(), department = TestIds.Next();
            string jin = Code(), box = Code();
            Transaction tx = new Transaction();
            try
            {
                SERVERPARTSTOCK stockJin = Stock(tx, merchant, department, jin, 5000, 100, 80, (int)DictionaryEnum.OPERATESTATE.锁定);
                SERVERPARTSTOCK stockBox = Stock(tx, merchant, department, box, 10, 50, 40);
                // These run in sequence against the same two rows, so each expectation depends on
                // the run before it.
                short[] types = { Type(DictionaryEnum.APPLYPROINST_TYPE.报损), Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), DepartmentIssue };
                // The write-off takes 3 斤 = 1500 units: 5000 − 1500 = 3500, support 100 − 3 × 10 =
                // 70, box 10 − 4 = 6. The receipt adds the same back. The department issue leaves
                // all three unchanged.
                double[][] expected = { new double[] { 3500, 70, 6 }, new double[] { 5000, 100, 10 }, new double[] { 5000, 100, 10 } };
                for (int i = 0; i < types.Length; i++)
                {
                    APPLYPROINST order = Order(tx, types[i], merchant, department);
                    Line(order, TestIds.Next(), jin, "斤", 3, 10, 8);
                    Line(order, TestIds.Next(), box, "箱", 4, 5, 4);
                    Assert.True(ProinstHelper.PutOutStock(order));
                    Assert.Equal(2, RtStockCount(tx, order.APPLYPROINST_ID));
                    Assert.True(stockJin.Select() && stockBox.Select());
                    Assert.Equal(expected[i], new[] { stockJin.OVERPLUSCOUNT.Value, stockJin.SUPPORT_PRICE.Value, stockBox.OVERPLUSCOUNT.Value });
                    // The locked jin row becomes 启用 on the first call and stays so.
                    Assert.Equal((int)DictionaryEnum.OPERATESTATE.启用, stockJin.OPERATE_STATE);
                }
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void PutOutStockThrowsAndRollsBackWhenAnItemHasNoStock()
        {
            int merchant = TestIds.Next(), department = TestIds.Next();
            string code = Code();
            Transaction tx = new Transaction();
            try
            {
                Stock(tx, merchant, department, code, 10, 10, 10);
                APPLYPROINST order = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.报损), merchant, department);
                Line(order, TestIds.Next(), code, "箱", 1, 1, 1);
                // The second line's code has no stock row.
                Line(order, TestIds.Next(), Code(), "箱", 1, 1, 1);

                Exception error = Assert.ThrowsAny<Exception>(() => ProinstHelper.PutOutStock(order));
                Assert.Equal("找不到对应的库存商品,不能领用!", error.Message);
                // The first line's seeded stock is gone too: the failure rolled back the whole
                // transaction, so no partial subtraction survives.
                Assert.Empty(StockOf(tx, code));
                Assert.False(new APPLYPROINST(tx).Select(order.APPLYPROINST_ID));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void InsertSupplierRecordsRetailPricesByCodeAndPartPricesById()
        {
            int merchant = TestIds.Next(), department = TestIds.Next(), supplier = TestIds.Next(), lineSupplier = supplier + 1, id = TestIds.Next();
            string retail = Code(), part = Code();
            Transaction tx = new Transaction();
            try
            {
                // Two commodities share one code with type "3000"; the third has type "1000".
                Commodity(tx, id, "3000", retail, "瓶");
                Commodity(tx, id + 1, "3000", retail, "瓶");
                Commodity(tx, id + 2, "1000", part, "箱");
                APPLYPROINST first = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department);
                first.SUPPLIER_ID = supplier;
                first.Update();
                Line(first, id, retail, "瓶", 2, 6, 5);
                // This line's own supplier takes precedence over the order's supplier.
                Line(first, id + 2, part, "箱", 1, 9, 8, lineSupplier);
                // A code with no T_COMMODITY row gets no price row.
                Line(first, id + 3, Code(), "箱", 1, 1, 1);
                Assert.True(ProinstHelper.PutInStock(first));
                Assert.True(ProinstHelper.InsertSupplier(first));

                APPLYPROINST second = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), merchant, department);
                second.SUPPLIER_ID = supplier;
                second.Update();
                Line(second, id + 1, retail, "瓶", 1, 7, 6);
                Assert.True(ProinstHelper.PutInStock(second));
                Assert.True(ProinstHelper.InsertSupplier(second));

                // Retail prices are kept one row per code. The merchant is the order's supplier,
                // COMMODITY_ID joins both ids with a comma after the second order, and prices 7
                // and 6 come from the later order.
                RTSUPPCOMM_RETAIL price = new RTSUPPCOMM_RETAIL(tx).FillCollection("WHERE COMMODITY_CODE = '" + retail + "'").Single();
                Assert.Equal(new object[] { supplier, id + "," + (id + 1), 7.0, 6.0, (short)1 }, new object[] { price.MERCHANTS_ID, price.COMMODITY_ID, price.COMMODITY_PRICE, price.COMMODITY_PURCHASEPRICE, price.ISVALID });
                // Part prices are keyed by commodity id and take the line supplier's id.
                RTSUPPCOMM partPrice = new RTSUPPCOMM(tx).FillCollection("WHERE COMMODITY_ID = " + (id + 2)).Single();
                Assert.Equal(new object[] { lineSupplier, 9.0, 8.0 }, new object[] { partPrice.MERCHANTS_ID, partPrice.COMMODITY_PRICE, partPrice.COMMODITY_PURCHASEPRICE });
                Assert.Empty(new RTSUPPCOMM(tx).FillCollection("WHERE COMMODITY_ID = " + (id + 3)));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void BackStockWritesReturnLinesAndTakesThemOffStock()
        {
            int merchant = TestIds.Next(), department = TestIds.Next(), id = TestIds.Next();
            string jin = Code(), box = Code();
            Transaction tx = new Transaction();
            try
            {
                Commodity(tx, id, "1000", jin, "斤");
                SERVERPARTSTOCK stockJin = Stock(tx, merchant, department, jin, 5000, 100, 80);
                SERVERPARTSTOCK stockBox = Stock(tx, merchant, department, box, 10, 50, 40, (int)DictionaryEnum.OPERATESTATE.锁定);
                APPLYPROINST order = Order(tx, Return, merchant, department);
                Line(order, id, jin, "斤", 2, 10, 8);
                Line(order, id + 1, box, "箱", 4, 5, 4);

                string message;
                // On success the message is empty, and the staff name argument ends up in the
                // relation row checked below.
                Assert.True(ProinstHelper.BackStock(order, 12, "张三", out message, true));

                Assert.Equal("", message);
                Assert.True(stockJin.Select() && stockBox.Select());
                // 2 斤 = 1000 units comes off both total and remaining count, leaving 4000. Support
                // is 100 − 20 = 80 and total is 80 − 16 = 64.
                Assert.Equal(new double?[] { 4000, 4000, 80, 64 }, new[] { stockJin.TOTALCOUNT, stockJin.OVERPLUSCOUNT, stockJin.SUPPORT_PRICE, stockJin.TOTAL_PRICE });
                // Box: 10 − 4 = 6, 50 − 20 = 30, 40 − 16 = 24, and the locked row becomes 启用.
                Assert.Equal(new double?[] { 6, 30, 24 }, new[] { stockBox.OVERPLUSCOUNT, stockBox.SUPPORT_PRICE, stockBox.TOTAL_PRICE });
                Assert.Equal((int)DictionaryEnum.OPERATESTATE.启用, stockBox.OPERATE_STATE);
                List<BACKCOMMODITY> back = new BACKCOMMODITY(tx).FillCollection("WHERE APPLYPROINST_ID = " + order.APPLYPROINST_ID + " ORDER BY COMMODITY_ID");
                // Return lines keep the entered count 2 and prices 10 and 8, with totals 20 and
                // 16, rather than the converted units.
                Assert.Equal(new double?[] { 2, 10, 8, 20, 16 }, new[] { back[0].BACK_COUNT, back[0].PURCHASE_PRICE, back[0].PURCHASE_NOTAXPRICE, back[0].TOTAL_PRICE, back[0].TOTAL_NOTAXPRICE });
                Assert.Equal(new int?[] { ServerpartId, 77, merchant }, new[] { back[1].BACKAPPLYPROINST_ID, back[1].SUPPLIER_ID, back[1].MERCHANTS_ID });
                Assert.Equal(2, RtStockCount(tx, order.APPLYPROINST_ID));
                // Each return line is linked in T_RELATIONTABLES. The id column is compared as a
                // decimal because the data table returns it that way.
                var relations = new SUPPLIER(tx).ExecuteDataTable("SELECT FORMATTABLE_ID, NEXTTABLE_ID, STAFF_NAME FROM COOP_MERCHANT.T_RELATIONTABLES WHERE FORMATTABLE_ID = :A",
                    new Dictionary<string, object> { { "A", back[0].BACKCOMMODITY_ID } });
                Assert.Equal(new object[] { 77m, "张三" }, new[] { relations.Rows[0]["NEXTTABLE_ID"], relations.Rows[0]["STAFF_NAME"] });
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void BackStockReturnsFalseWithAMessageWhenStockIsMissingOrFoundTwice()
        {
            int merchant = TestIds.Next(), department = TestIds.Next();
            string missing = Code(), twice = Code();
            Transaction tx = new Transaction();
            try
            {
                APPLYPROINST order = Order(tx, Return, merchant, department);
                Line(order, TestIds.Next(), missing, "箱", 1, 1, 1);
                string message;
                // Unlike PutInStock, BackStock reports a missing stock row by returning false with
                // a message instead of throwing.
                Assert.False(ProinstHelper.BackStock(order, 12, "张三", out message));
                // The message gives the line's name, then the merchant name, code and department
                // name in brackets.
                Assert.Equal("商品" + missing + "[商户" + merchant + "-" + missing + "-部门" + department + "]找不到对应的库存商品,不能退货!", message);
                // The whole transaction is still rolled back, the order included.
                Assert.False(new APPLYPROINST(tx).Select(order.APPLYPROINST_ID));

                Stock(tx, merchant, department, twice, 1, 1, 1);
                Stock(tx, merchant, department, twice, 1, 1, 1);
                order = Order(tx, Return, merchant, department);
                Line(order, TestIds.Next(), twice, "箱", 1, 1, 1);
                Assert.False(ProinstHelper.BackStock(order, 12, "张三", out message));
                Assert.Equal("商品" + twice + "[商户" + merchant + "-" + twice + "-部门" + department + "]库存出现多条!不允许退货", message);
                // The duplicate rows seeded here are rolled back as well.
                Assert.Empty(StockOf(tx, twice));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void PutOutJustStockAdjustsStockOfTheServiceAreaByType()
        {
            string known = Code(), fresh = Code();
            Transaction tx = new Transaction();
            try
            {
                // The stock row has no merchant or department. PutOutJustStock matches it by
                // service area and code, though each order here has random merchant and department
                // ids.
                SERVERPARTSTOCK stock = Stock(tx, null, null, known, 10, 50, 40, (int)DictionaryEnum.OPERATESTATE.锁定);
                foreach (short type in new[] { Type(DictionaryEnum.APPLYPROINST_TYPE.由供应商入库), Type(DictionaryEnum.APPLYPROINST_TYPE.报损) })
                {
                    APPLYPROINST order = Order(tx, type, TestIds.Next(), TestIds.Next());
                    foreach (string code in new[] { known, fresh })
                    {
                        // The lines go straight into RECCOMMODITY, since PutOutJustStock reads
                        // these rather than order lines.
                        new RECCOMMODITY(tx) { APPLYPROINST_ID = order.APPLYPROINST_ID, COMMODITY_CODE = code, COMMODITY_UNIT = "斤", TOTAL_COUNT = 2, SUPPORT_PRICE = 20, TOTAL_PRICE = 16 }.Insert();
                    }
                    Assert.True(ProinstHelper.PutOutJustStock(order));
                    Assert.Equal(2, RtStockCount(tx, order.APPLYPROINST_ID));
                    Assert.True(stock.Select());
                    // The receipt adds 2 斤 as 1000 units, 10 + 1000 = 1010; the write-off takes it
                    // back to 10.
                    Assert.Equal(type == Type(DictionaryEnum.APPLYPROINST_TYPE.报损) ? 10 : 1010, stock.OVERPLUSCOUNT);
                }
                Assert.Equal(new double?[] { 10, 50, 40 }, new[] { stock.OVERPLUSCOUNT, stock.SUPPORT_PRICE, stock.TOTAL_PRICE });
                Assert.Equal((int)DictionaryEnum.OPERATESTATE.启用, stock.OPERATE_STATE);
                // The receipt created a row for the unknown code with no merchant, and the
                // write-off brought it back to zero.
                SERVERPARTSTOCK added = StockOf(tx, fresh).Single();
                Assert.Equal(new object[] { 0.0, 0.0, ServerpartId, null }, new object[] { added.OVERPLUSCOUNT, added.SUPPORT_PRICE, added.SERVERPART_ID, added.MERCHANTS_ID });

                APPLYPROINST loss = Order(tx, Type(DictionaryEnum.APPLYPROINST_TYPE.报损), TestIds.Next(), TestIds.Next());
                // A write-off line for a code with no stock throws and rolls back the transaction,
                // removing even the seeded row.
                new RECCOMMODITY(tx) { APPLYPROINST_ID = loss.APPLYPROINST_ID, COMMODITY_CODE = Code(), TOTAL_COUNT = 1 }.Insert();
                Assert.Equal("找不到对应的库存商品,不能出库!", Assert.ThrowsAny<Exception>(() => ProinstHelper.PutOutJustStock(loss)).Message);
                Assert.Empty(StockOf(tx, known));
            }
            finally
            {
                tx.Rollback();
            }
        }
    }
}
