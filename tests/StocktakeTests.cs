/*
 * Tests for building stocktake detail rows from stock and orders, for the summary report SQL, and
 * for applying, listing, deleting and totalling stock. Each test opens a Transaction, seeds rows
 * through helpers that write commodities, stock rows, orders and stocktake headers, calls the
 * business method under test, reads the results back, and rolls back in finally so no seeded row
 * is kept. TwoStocktakes builds two consecutive detailed stocktakes that several tests share.
 * Expected figures come from the seeded counts and amounts, traced in the comments beside each
 * assertion.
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
    public class StocktakeTests
    {
        /// <summary>
        /// Fixed stocktake times at noon, with Day2 later than Day1; orders are dated a few days
        /// before or after them.
        /// </summary>
        private static readonly DateTime Day1 = new DateTime(2026, 3, 1, 12, 0, 0);
        private static readonly DateTime Day2 = new DateTime(2026, 4, 1, 12, 0, 0);

        /// <summary>
        /// Runs raw SQL on the test transaction, binding each value to a parameter named P0, P1 and
        /// so on, in argument order.
        /// </summary>
        private static void Sql(Transaction tx, string sql, params object[] values)
        {
            var parameters = new Dictionary<string, object>();
            // Parameter names must match the :P0-style placeholders in the SQL text, so a value's
            // position in the call decides which placeholder it fills.
            for (int i = 0; i < values.Length; i++) parameters.Add("P" + i, values[i]);
            new CHECKCOMMODITY(tx).ExecuteNonQuery(sql, parameters);
        }

        // An item of the merchant module and its goods type (COOP_MERCHANT rows).
        private static int Commodity(Transaction tx, int typeId, double price)
        {
            // COMMODITY_PURCHASEPRICE is the price that later shows up as LASTPRICE and CURINPRICE
            // in the detail rows, for example 3.5 for item a in the first test.
            int id = TestIds.Next();
            Sql(tx, "INSERT INTO COOP_MERCHANT.T_COMMODITY (COMMODITY_ID, COMMODITY_CODE, COMMODITY_UNIT, COMMODITY_PURCHASEPRICE) VALUES (:P0, :P1, '个', :P2)", id, "C" + id, price);
            // The NOT EXISTS guard inserts the type row only once, so several commodities can
            // share one typeId without a duplicate key.
            Sql(tx, "INSERT INTO COOP_MERCHANT.T_USERDEFINEDTYPE (USERDEFINEDTYPE_ID, USERDEFINEDTYPE_NAME, GOODSTYPE) SELECT :P0, :P1, 1000 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM COOP_MERCHANT.T_USERDEFINEDTYPE WHERE USERDEFINEDTYPE_ID = :P0)", typeId, "类" + typeId);
            return id;
        }

        /// <summary>
        /// Inserts a stock row in which one id serves as service area, department and merchant.
        /// TOTAL_PRICE is one less than SUPPORT_PRICE so that tax-exclusive and tax-inclusive sums
        /// can be told apart. State 1000 is the default, and 8000 marks stock the builders skip.
        /// </summary>
        private static SERVERPARTSTOCK Stock(Transaction tx, int serverpart, int commodity, int typeId, double count, double value, int state = 1000)
        {
            var stock = new SERVERPARTSTOCK(tx)
            {
                SERVERPART_ID = serverpart, DEPARTMENT_ID = serverpart, MERCHANTS_ID = serverpart, PROVINCE_CODE = 34, COMMODITY_ID = commodity,
                COMMODITY_TYPE = typeId, COMMODITY_CODE = "C" + commodity, COMMODITY_NAME = "品" + commodity,
                OVERPLUSCOUNT = count, SUPPORT_PRICE = value, TOTAL_PRICE = value - 1, PURCHASE_TAXPRICE = 2, OPERATE_STATE = state
            };
            stock.Insert();
            return stock;
        }

        // An order of the given type with one line per commodity (count, tax-inclusive total): a department
        // issue (6000) and a return (5000) hold their order lines, the others are finished and hold the stock lines.
        private static APPLYPROINST Order(Transaction tx, short type, int serverpart, DateTime date, params object[] lines)
        {
            // Issues (6000) start unfinished, with no FINISHDATE and state 0; every other type is
            // dated finished with state 9000.
            var order = new APPLYPROINST(tx)
            {
                APPLYPROINST_TYPE = type, SERVERPART_ID = serverpart, DEPARTMENT_ID = serverpart, MERCHANTS_ID = serverpart, APPLYPROISNT_FLAG = 0,
                APPLYPROINST_DATE = date, FINISHDATE = type == 6000 ? (DateTime?)null : date, APPLYPROINST_STATE = (short)(type == 6000 ? 0 : 9000)
            };
            order.Insert();
            // lines is a flat list of triples (commodity id, count, total). The unboxing casts
            // need an int id and double count and total, so passing 5 where 5.0 is meant throws
            // InvalidCastException.
            for (int i = 0; i < lines.Length; i += 3)
                if (type == 6000 || type == 5000)
                    new APPLYCOMMODITY(tx)
                    {
                        APPLYPROINST_ID = order.APPLYPROINST_ID, COMMODITY_ID = (int)lines[i], COMMODITY_CODE = "C" + lines[i],
                        COMMODITY_NAME = "品" + lines[i], UNITCOUNT = 1, PURCHASE_COUNT = (double)lines[i + 1],
                        TOTAL_COUNT = (double)lines[i + 1], TOTAL_TAXPRICE = (double)lines[i + 2], TOTAL_PRICE = (double)lines[i + 2] - 1,
                        PURCHASE_TAXPRICE = 2.5, PURCHASE_PRICE = 2.5
                    }.Insert();
                else
                    new RECCOMMODITY(tx)
                    {
                        APPLYPROINST_ID = order.APPLYPROINST_ID, COMMODITY_ID = (int)lines[i], COMMODITY_CODE = "C" + lines[i],
                        COMMODITY_NAME = "品" + lines[i], UNITCOUNT = 1, PURCHASE_COUNT = (double)lines[i + 1],
                        TOTAL_COUNT = (double)lines[i + 1], SUPPORT_PRICE = (double)lines[i + 2], TOTAL_PRICE = (double)lines[i + 2] - 1,
                        PURCHASE_TAXPRICE = 2.5, PURCHASE_PRICE = 2.5
                    }.Insert();
            return order;
        }

        /// <summary>
        /// Inserts a stocktake header. CHECK_STATE defaults to 1; 0 is used for an unconfirmed
        /// stocktake.
        /// </summary>
        private static CHECKCOMMODITY Check(Transaction tx, int serverpart, DateTime date, DateTime? previous, int state = 1)
        {
            var check = new CHECKCOMMODITY(tx) { SERVERPART_ID = serverpart, CHECKDATE = date, PRECHECKDATE = previous, CHECK_STATE = state };
            check.Insert();
            return check;
        }

        /// <summary>
        /// Reads one stocktake's detail rows keyed by COMMODITY_ID; ToDictionary throws if a
        /// commodity appears twice in the same stocktake.
        /// </summary>
        private static Dictionary<int, DataRow> Details(Transaction tx, int? checkId)
        {
            return new CHECKCOMMODITYDETAIL(tx).ExecuteDataTable(@"SELECT COMMODITY_ID, SERVERPART_ID, COMMODITY_NAME, OVERPLUSCOUNT, PRECHECKDATE,
                PRECOUNT, PREAMOUNT, CURINCOUNT, CURINAMOUNT, CURINAMOUNT_NOTAX, CUROUTCOUNT, CUROUTAMOUNT, CURBACKCOUNT, CURBACKAMOUNT,
                LASTCOUNT, LASTPRICE, CURINPRICE FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL WHERE CHECKCOMMODITY_ID = :ID",
                new Dictionary<string, object> { { "ID", checkId } }).Rows.Cast<DataRow>()
                .ToDictionary(r => Convert.ToInt32(r["COMMODITY_ID"]));
        }

        /// <summary>
        /// Turns a DBNull cell into null so tests can tell a missing figure apart from zero.
        /// </summary>
        private static double? D(DataRow row, string column) => row[column] is DBNull ? (double?)null : Convert.ToDouble(row[column]);

        /// <summary>
        /// Builds a department stocktake for Day2 whose previous stocktake was Day1, so only
        /// movements between the two dates count.
        /// </summary>
        [Fact]
        public void InsertIntoFromStockBuildsTheDepartmentDetailWithItsMovements()
        {
            var tx = new Transaction();
            try
            {
                int dep = TestIds.Next(), type = TestIds.Next();
                int a = Commodity(tx, type, 3.5), b = Commodity(tx, type, 4), c = Commodity(tx, type, 1);
                // The receipt dated three days before Day2 falls inside the period and supplies
                // a's incoming 5 and b's incoming 1.
                Order(tx, 2000, dep, Day2.AddDays(-3), a, 5.0, 50.0, b, 1.0, 8.0);
                Order(tx, 2000, dep, Day1.AddDays(-3), a, 9.0, 90.0);            // before PRECHECKDATE
                // A type 3000 order for b supplies its outgoing figures, 2 items worth 16.
                Order(tx, 3000, dep, Day2.AddDays(-2), b, 2.0, 16.0);
                Stock(tx, dep, a, type, 14, 140);
                string message;                                                 // a return of 1 a: 13 left
                // The return comes off a's stock, leaving 13 of the 14 seeded.
                Assert.True(ProinstHelper.BackStock(Order(tx, 5000, dep, Day2.AddDays(-1), a, 1.0, 10.0), 12, "张三", out message));
                Stock(tx, dep, b, type, 6, 60);
                Stock(tx, dep, c, type, 1, 10, 8000);                           // locked stock is left out
                var check = Check(tx, dep, Day2, Day1);

                var detail = new CHECKCOMMODITYDETAIL(tx);
                // The date is passed as a string in yyyy-MM-dd HH:mm:ss form.
                Assert.True(detail.InsertIntoFromStock(dep.ToString(), check.CHECKCOMMODITY_ID.ToString(), Day2.ToString("yyyy-MM-dd HH:mm:ss")));

                var rows = Details(tx, check.CHECKCOMMODITY_ID);
                Assert.Equal(new[] { a, b }.OrderBy(k => k), rows.Keys.OrderBy(k => k));
                // Traced for a: 13 left after the return; incoming 5 worth 50, and 49
                // tax-exclusive from the order line's TOTAL_PRICE of 50 - 1; no outgoing, so null;
                // returned 1 worth 10; both prices 3.5 from the commodity; opening 0 before any
                // correction.
                Assert.Equal(new double?[] { 13, 5, 50, 49, null, 1, 10, 3.5, 3.5, 0 },
                    new[] { "OVERPLUSCOUNT", "CURINCOUNT", "CURINAMOUNT", "CURINAMOUNT_NOTAX", "CUROUTCOUNT", "CURBACKCOUNT", "CURBACKAMOUNT", "LASTPRICE", "CURINPRICE", "PRECOUNT" }.Select(col => D(rows[a], col)));
                // b's incoming 1 comes from the first receipt and its outgoing 2 worth 16 from the
                // type 3000 order.
                Assert.Equal(new double?[] { 1, 2, 16 }, new[] { "CURINCOUNT", "CUROUTCOUNT", "CUROUTAMOUNT" }.Select(col => D(rows[b], col)));
                Assert.Equal(Day1, rows[a]["PRECHECKDATE"]);

                // Returns of type 5000 in the period come off the opening figures.
                Assert.True(detail.UpdateWrongInfo(check.CHECKCOMMODITY_ID.ToString()));
                // a's opening count goes from 0 to -1 because its return of 1 is taken off; b had
                // no return and stays at 0.
                Assert.Equal(-1, D(Details(tx, check.CHECKCOMMODITY_ID)[a], "PRECOUNT"));
                Assert.Equal(0, D(Details(tx, check.CHECKCOMMODITY_ID)[b], "PRECOUNT"));

                // Built again it starts afresh; a goods-type condition narrows the stock read.
                Assert.True(detail.InsertIntoFromStock(dep.ToString(), check.CHECKCOMMODITY_ID.ToString(), Day2.ToString("yyyy-MM-dd HH:mm:ss"), "COMMODITY_ID = " + b));
                // Rebuilding with the condition keeps only b, so the earlier a and b rows were
                // replaced rather than added to.
                Assert.Equal(new[] { b }, Details(tx, check.CHECKCOMMODITY_ID).Keys);
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// Uses an id no stocktake has, so nothing matches any query.
        /// </summary>
        [Fact]
        public void RecomputationsOfAnUnknownStocktakeUpdateNothing()
        {
            var tx = new Transaction();
            try
            {
                var detail = new CHECKCOMMODITYDETAIL(tx);
                string id = TestIds.Next().ToString();
                // Each recompute returns false when it finds no detail rows of that stocktake to
                // change.
                Assert.False(detail.UpdatePutIn(id));
                Assert.False(detail.UpdatePutOut(id));
                Assert.False(detail.UpdatePrice(id));
                Assert.False(detail.UpdateBackInfo(id));
                Assert.False(detail.UpdateWrongInfo(id));
                // A missing header: nothing is inserted, the call still succeeds.
                Assert.True(detail.InsertIntoFromStock(TestIds.Next().ToString(), id, "2026-01-01 00:00:00"));
                Assert.Empty(Details(tx, int.Parse(id)));
                // The extra condition goes into the SQL text, so an unknown column makes the
                // database call throw.
                Assert.ThrowsAny<Exception>(() => detail.InsertIntoFromStock("1", id, "2026-01-01 00:00:00", "NO_SUCH_COLUMN = 1"));
            }
            finally { tx.Rollback(); }
        }

        // Two service-area stocktakes on Day1 and Day2 over two items; movements after each date.
        private static (int sp, int type, int a, int b, CHECKCOMMODITY first, CHECKCOMMODITY second) TwoStocktakes(Transaction tx)
        {
            // a costs 3 and b costs 5. a receives 4 after Day1 and 1 after Day2; b issues 2 after
            // Day2. The stock holds 20 of a and 7 of b.
            int sp = TestIds.Next(), type = TestIds.Next();
            int a = Commodity(tx, type, 3), b = Commodity(tx, type, 5);
            Order(tx, 2000, sp, Day1.AddDays(1), a, 4.0, 40.0);
            Order(tx, 2000, sp, Day2.AddDays(1), a, 1.0, 10.0);
            Order(tx, 3000, sp, Day2.AddDays(2), b, 2.0, 20.0);
            Stock(tx, sp, a, type, 20, 200);
            Stock(tx, sp, b, type, 7, 70);
            // The first stocktake has no previous date, so its opening figures stay 0.
            var first = Check(tx, sp, Day1, null);
            var second = Check(tx, sp, Day2, Day1);
            var detail = new CHECKCOMMODITYDETAIL(tx);
            // InsertIntoFromStockDay works the current stock back to each stocktake date by
            // undoing the later movements.
            Assert.True(detail.InsertIntoFromStockDay(sp.ToString(), first.CHECKCOMMODITY_ID.ToString(), Day1.ToString("yyyy-MM-dd HH:mm:ss")));
            Assert.True(detail.InsertIntoFromStockDay(sp.ToString(), second.CHECKCOMMODITY_ID.ToString(), Day2.ToString("yyyy-MM-dd HH:mm:ss")));
            return (sp, type, a, b, first, second);
        }

        [Fact]
        public void InsertIntoFromStockDayRollsTheStockBackToTheDate()
        {
            var tx = new Transaction();
            try
            {
                var s = TwoStocktakes(tx);
                var first = Details(tx, s.first.CHECKCOMMODITY_ID);
                var second = Details(tx, s.second.CHECKCOMMODITY_ID);
                // a: 20 now, 1 came in after Day2 and 4 more after Day1; b: 7 now, 2 went out after Day2.
                Assert.Equal(new double?[] { 15, 15, 0 }, new[] { "OVERPLUSCOUNT", "LASTCOUNT", "PRECOUNT" }.Select(c => D(first[s.a], c)));
                // For the Day2 stocktake, a is 20 - 1 = 19. The opening 15 comes from the Day1
                // stocktake, the incoming 4 lies between the two dates, and 3 is a's commodity
                // price.
                Assert.Equal(new double?[] { 19, 19, 15, 4, 3 }, new[] { "OVERPLUSCOUNT", "LASTCOUNT", "PRECOUNT", "CURINCOUNT", "LASTPRICE" }.Select(c => D(second[s.a], c)));
                // b is 7 + 2 = 9 on both dates, because its only movement lies after Day2; the
                // opening 9 comes from the Day1 detail.
                Assert.Equal(new double?[] { 9, 9, 9 }, new[] { "OVERPLUSCOUNT", "LASTCOUNT", "PRECOUNT" }.Select(c => D(second[s.b], c)));
                Assert.Equal("品" + s.b, second[s.b]["COMMODITY_NAME"]);
                Assert.Equal(s.sp, Convert.ToInt32(second[s.b]["SERVERPART_ID"]));
                Assert.Equal(Day1, second[s.a]["PRECHECKDATE"]);
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// Reads the stocktake's stock as a table with display column names.
        /// </summary>
        [Fact]
        public void GetCheckCommodityStockTableListsTheStockOfAStocktake()
        {
            var tx = new Transaction();
            try
            {
                var s = TwoStocktakes(tx);
                var detail = new CHECKCOMMODITYDETAIL(tx);
                DataTable table = detail.GetCheckCommodityStockTable(s.second.CHECKCOMMODITY_ID.ToString());
                // Sorting on the boolean puts a (false) before b (true), so the order of rows is
                // fixed.
                var rows = table.Rows.Cast<DataRow>().OrderBy(r => r["商品名称"] as string == "品" + s.b).ToList();
                Assert.Equal(new[] { "品" + s.a, "品" + s.b }, rows.Select(r => r["商品名称"]));
                Assert.Equal("类" + s.type, rows[0]["物资类型"]);
                Assert.Equal(new[] { 19.0, 9.0 }, rows.Select(r => Convert.ToDouble(r["库存"])));
                // Each total is the count times 2, the PURCHASE_TAXPRICE that Stock sets: 19 × 2 =
                // 38 and 9 × 2 = 18.
                Assert.Equal(new[] { 38.0, 18.0 }, rows.Select(r => Convert.ToDouble(r["总金额"])));
                // The optional condition narrows the list to b; an empty stocktake id gives an
                // empty table.
                Assert.Single(detail.GetCheckCommodityStockTable(s.second.CHECKCOMMODITY_ID.ToString(), "COMMODITY_ID = " + s.b).Rows);
                Assert.Empty(detail.GetCheckCommodityStockTable("").Rows);
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// The report spans the day before Day1 through Day2, over both stocktakes of the shared
        /// setup.
        /// </summary>
        [Fact]
        public void SummaryReportSqlSumsMovementsWithOpeningAndClosingStock()
        {
            var tx = new Transaction();
            try
            {
                var s = TwoStocktakes(tx);
                var check = new CHECKCOMMODITY(tx);
                // The report SQL takes dates in yyyy/MM/dd form, unlike the builders.
                string start = Day1.AddDays(-1).ToString("yyyy/MM/dd HH:mm:ss"), end = Day2.ToString("yyyy/MM/dd HH:mm:ss");
                string only = " AND A.COMMODITY_ID IN (" + s.a + "," + s.b + ")";

                // GetDatableSql returns a format string: {0} takes the view name, {1} an extra AND
                // condition, and {2} is filled with an empty string here.
                var rows = check.ExecuteDataTable(string.Format(check.GetDatableSql(start, end, s.sp.ToString()), "V_CHECKCOMMODITYDETAIL", only, ""))
                    .Rows.Cast<DataRow>().ToDictionary(r => Convert.ToInt32(r["COMMODITY_ID"]));
                // Over the whole span, a opens at the first stocktake's 0, receives 4 between the
                // dates, and closes at the later stocktake's 19, priced 3.
                Assert.Equal(new double?[] { 0, 4, 19, 3 }, new[] { "PRECOUNT", "CURINCOUNT", "LASTCOUNT", "CURINPRICE" }.Select(c => D(rows[s.a], c)));
                Assert.Equal(9, D(rows[s.b], "LASTCOUNT"));
                // A service area with no stocktakes gives no rows.
                Assert.Empty(check.ExecuteDataTable(string.Format(check.GetDatableSql(start, end, TestIds.Next().ToString()), "V_CHECKCOMMODITYDETAIL", only, "")).Rows);

                // Only the second check lies after Day1: its PRE figures open the period.
                var later = check.ExecuteDataTable(string.Format(check.GetDatableSql(Day1.ToString("yyyy/MM/dd HH:mm:ss"), end, s.sp.ToString(), "", s.sp.ToString(), ""), "V_CHECKCOMMODITYDETAIL", only, ""));
                // Starting at Day1 leaves only the Day2 stocktake in range, so its opening 15
                // opens the period.
                Assert.Equal(15, later.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["COMMODITY_ID"]) == s.a).Select(r => D(r, "PRECOUNT")).Single());

                string byType = " AND COMMODITYTYPE_CODE = " + s.type;
                // GetTypeDatableSql sums per goods type; its {0} takes the type condition, giving
                // a single row here.
                DataRow total = check.ExecuteDataTable(string.Format(check.GetTypeDatableSql(start, end, s.sp.ToString(), ""), byType)).Rows.Cast<DataRow>().Single();
                // The closing 28 is a's 19 plus b's 9; the opening 0 and incoming 4 come only from
                // a.
                Assert.Equal(new double?[] { 0, 4, 28 }, new[] { "PRECOUNT", "CURINCOUNT", "LASTCOUNT" }.Select(c => D(total, c)));
                // With an unmatched id as a further argument, the type query finds no row.
                DataRow other = check.ExecuteDataTable(string.Format(check.GetTypeDatableSql(start, end, s.sp.ToString(), "", "", TestIds.Next().ToString(), ""), byType)).Rows.Cast<DataRow>().SingleOrDefault();
                Assert.Null(other);
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// The issue asks for 3.5 of a, which is in stock, and 2 of b, which has no stock row yet.
        /// </summary>
        [Fact]
        public void InsertOutFromStockTakesPendingIssuesOffStock()
        {
            var tx = new Transaction();
            try
            {
                int dep = TestIds.Next(), type = TestIds.Next();
                int a = Commodity(tx, type, 1), b = Commodity(tx, type, 1);
                var issue = Order(tx, 6000, dep, Day1, a, 3.5, 30.0, b, 2.0, 20.5);
                var stock = Stock(tx, dep, a, type, 10, 100);

                // Empty date bounds still let the Day1 issue through.
                new CHECKCOMMODITYDETAIL(tx).InsertOutFromStock(dep.ToString(), "部门", "", "");

                stock.Select();
                // 10 - 3.5 = 6.5.
                Assert.Equal(6.5, stock.OVERPLUSCOUNT);
                var created = new SERVERPARTSTOCK(tx).FillCollection("WHERE DEPARTMENT_ID = " + dep + " AND COMMODITY_CODE = 'C" + b + "'");
                Assert.Equal("品" + b, created.Single().COMMODITY_NAME);
                Assert.Equal("部门", created.Single().DEPARTMENT_NAME);
                // A missing stock row is created from the issue line: prices 2.5 from the line,
                // support 20.5, and total 20.5 - 1 = 19.5.
                Assert.Equal(new double?[] { 2.5, 2.5, 20.5, 19.5 }, new[] { created[0].PURCHASE_TAXPRICE, created[0].PURCHASE_PRICE, created[0].SUPPORT_PRICE, created[0].TOTAL_PRICE });
                issue.Select();
                // An applied issue is flagged 1, moved to state 9000 and given a finish date.
                Assert.Equal((short)1, issue.APPLYPROISNT_FLAG);
                Assert.Equal((short)9000, issue.APPLYPROINST_STATE);
                Assert.NotNull(issue.FINISHDATE);

                // Done issues and issues outside the date range are not applied again.
                new CHECKCOMMODITYDETAIL(tx).InsertOutFromStock(dep.ToString(), "部门", "", "");
                // The Day2 issue falls outside the Day1 to Day1 + 1 range passed next, so it is
                // not applied.
                Order(tx, 6000, dep, Day2, a, 1.0, 10.0);
                new CHECKCOMMODITYDETAIL(tx).InsertOutFromStock(dep.ToString(), "部门", Day1.ToString("yyyy/MM/dd HH:mm:ss"), Day1.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss"));
                stock.Select();
                // Neither the second call nor the ranged call took anything more off a.
                Assert.Equal(6.5, stock.OVERPLUSCOUNT);
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// Two confirmed stocktakes and one unconfirmed one for the same service area; the merchant
        /// is set only on the older one.
        /// </summary>
        [Fact]
        public void GetTopRecordListsTheLatestConfirmedStocktakes()
        {
            var tx = new Transaction();
            try
            {
                int sp = TestIds.Next(), merchant = TestIds.Next();
                var older = Check(tx, sp, Day1, null);
                var newer = Check(tx, sp, Day2, Day1);
                Check(tx, sp, Day2.AddDays(1), Day2, 0);                       // not confirmed
                // GetTopRecord filters on province, so all three headers are put in province 34.
                Sql(tx, "UPDATE SENDREC_STORAGE.T_CHECKCOMMODITY SET PROVINCE_CODE = 34 WHERE SERVERPART_ID = :P0", sp);
                Sql(tx, "UPDATE SENDREC_STORAGE.T_CHECKCOMMODITY SET MERCHANTS_ID = :P0 WHERE CHECKCOMMODITY_ID = :P1", merchant, older.CHECKCOMMODITY_ID);

                var check = new CHECKCOMMODITY(tx);
                // Newest first, and the unconfirmed stocktake is left out.
                Assert.Equal(new[] { newer.CHECKCOMMODITY_ID, older.CHECKCOMMODITY_ID }, check.GetTopRecord("34", sp.ToString()).Select(c => c.CHECKCOMMODITY_ID));
                // The third argument caps the number returned.
                Assert.Equal(new[] { newer.CHECKCOMMODITY_ID }, check.GetTopRecord("34", sp.ToString(), 1).Select(c => c.CHECKCOMMODITY_ID));
                // The fourth argument is a comma list of merchant ids; the entry that matches
                // nothing adds no row.
                Assert.Equal(new[] { older.CHECKCOMMODITY_ID }, check.GetTopRecord("34", sp.ToString(), 20, merchant + ",x'y").Select(c => c.CHECKCOMMODITY_ID));
                // Another province, a cap of 0 or null arguments all give an empty list.
                Assert.Empty(check.GetTopRecord("35", sp.ToString()));
                Assert.Empty(check.GetTopRecord("34", sp.ToString(), 0));
                Assert.Empty(check.GetTopRecord(null, null));
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// Deletes the second of the shared stocktakes and checks that the first one stays whole.
        /// </summary>
        [Fact]
        public void DeleteRemovesAStocktakeWithItsDetails()
        {
            var tx = new Transaction();
            try
            {
                var s = TwoStocktakes(tx);
                // A temp detail row for the second stocktake, so the test can show Delete clears
                // that table too.
                Sql(tx, "INSERT INTO SENDREC_STORAGE.T_TEMPCHECKCOMMODITYDETAIL (CHECKCOMMODITYDETAIL_ID, CHECKCOMMODITY_ID) VALUES (:P0, :P1)", TestIds.Next(), s.second.CHECKCOMMODITY_ID);

                new CHECKCOMMODITY(tx).Delete(s.second.CHECKCOMMODITY_ID.Value);

                Assert.False(s.second.Exists());
                Assert.Empty(Details(tx, s.second.CHECKCOMMODITY_ID));
                // No temp detail rows of the deleted stocktake remain.
                Assert.Equal(0, Convert.ToInt32(new CHECKCOMMODITY(tx).ExecuteDataTable("SELECT COUNT(*) FROM SENDREC_STORAGE.T_TEMPCHECKCOMMODITYDETAIL WHERE CHECKCOMMODITY_ID = " + s.second.CHECKCOMMODITY_ID).Rows[0][0]));
                Assert.True(s.first.Exists());
                // The first stocktake still has its rows for a and b.
                Assert.Equal(2, Details(tx, s.first.CHECKCOMMODITY_ID).Count);
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// Locks the service area's stock, then removes the stocktakes later than Day1.
        /// </summary>
        [Fact]
        public void DeleteCheckCommodityRollsBackTheStocktakesAfterADate()
        {
            var tx = new Transaction();
            try
            {
                var s = TwoStocktakes(tx);
                Sql(tx, "UPDATE SENDREC_STORAGE.T_SERVERPARTSTOCK SET OPERATE_STATE = 8000 WHERE SERVERPART_ID = :P0", s.sp);

                // Only the Day2 stocktake lies after Day1, so it goes and the Day1 one stays.
                Assert.True(CommonHelper.DeleteCheckCommodity(s.sp.ToString(), Day1.ToString("yyyy-MM-dd HH:mm:ss"), tx));

                Assert.True(s.first.Exists());
                Assert.False(s.second.Exists());
                Assert.Empty(Details(tx, s.second.CHECKCOMMODITY_ID));
                // Removing the stocktake also sets the locked stock back to state 1000.
                Assert.All(new SERVERPARTSTOCK(tx).FillCollection("WHERE SERVERPART_ID = " + s.sp), r => Assert.Equal(1000, r.OPERATE_STATE));

                // An empty or non-numeric service area, or text that is not a date, returns false
                // and deletes nothing.
                Assert.False(CommonHelper.DeleteCheckCommodity("", "2026-01-01", tx));
                Assert.False(CommonHelper.DeleteCheckCommodity("x", "2026-01-01", tx));
                Assert.False(CommonHelper.DeleteCheckCommodity(s.sp.ToString(), "no date", tx));
                Assert.True(s.first.Exists());
            }
            finally { tx.Rollback(); }
        }

        /// <summary>
        /// Four stock rows: t1 holds 5 worth 50 and 0 worth 7, and t2 holds -2 worth 3 and 4 worth
        /// 1000 in province 35.
        /// </summary>
        [Fact]
        public void StockValueTotalsFollowTheCountFilter()
        {
            var tx = new Transaction();
            try
            {
                int sp = TestIds.Next(), t1 = TestIds.Next(), t2 = TestIds.Next();
                Stock(tx, sp, TestIds.Next(), t1, 5, 50);
                Stock(tx, sp, TestIds.Next(), t1, 0, 7);
                Stock(tx, sp, TestIds.Next(), t2, -2, 3);
                var other = Stock(tx, sp, TestIds.Next(), t2, 4, 1000);
                // Moving one row to province 35 keeps its 1000 out of every province 34 total.
                Sql(tx, "UPDATE SENDREC_STORAGE.T_SERVERPARTSTOCK SET PROVINCE_CODE = 35 WHERE SERVERPARTSTOCK_ID = :P0", other.SERVERPARTSTOCK_ID);

                var stock = new SERVERPARTSTOCK(tx);
                string s = sp.ToString(), types = t1 + "," + t2;
                // The filter picks rows by count: "" and "exist" take all rows (50 + 7 + 3 = 60),
                // "1" the positive count (50), "0" the zero count (7) and "-1" the negative count
                // (3).
                Assert.Equal(new[] { 60.0, 50, 7, 3, 60 }, new[] { "", "1", "0", "-1", "exist" }.Select(f => stock.GetTotalByServerPart("34", s, f)));
                // For t1 alone, all rows give 50 + 7 = 57 and positive counts give 50.
                Assert.Equal(new[] { 57.0, 50, 57 }, new[] { "", "1", "exist" }.Select(f => stock.GetTotalByType("34", s, t1.ToString(), f)));
                Assert.Equal(3, stock.GetTotalByType("34", s, types, "-1"));
                DataRow byType = stock.GetTotalDTByType("34", s, types, "0").Rows[0];
                // Zero-count rows of both types: 7 is the support price and 6 the total price (7 -
                // 1).
                Assert.Equal(new[] { 7.0, 6 }, new[] { 0, 1 }.Select(i => Convert.ToDouble(byType[i])));
                DataRow bySp = stock.GetTotalDTByServerPart("34", s, "1").Rows[0];
                // The one positive row's support price 50, total price 49 and count 5.
                Assert.Equal(new[] { 50.0, 49, 5 }, new[] { 0, 1, 2 }.Select(i => Convert.ToDouble(bySp[i])));
                // Null types or an empty service area give 0, and the table form gives null.
                Assert.Equal(0, stock.GetTotalByType("34", s, null, ""));
                Assert.Equal(0, stock.GetTotalByServerPart("34", "", ""));
                Assert.Null(stock.GetTotalDTByServerPart("34", "", ""));
            }
            finally { tx.Rollback(); }
        }
    }
}
