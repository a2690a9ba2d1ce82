/*
 * Exercises STOCKLOG against a real database inside transactions that are always rolled back. The
 * tests seed documents, stocktakes, shops and ledger moves through the helper methods at the
 * bottom, call AddStockLog or one of the static stock queries, and read results back through
 * Ledger, Log and History. The expected numbers are worked out by hand from the seeded rows, so a
 * change to any seed value means re-deriving the assertions. The constructor switches the current
 * culture and Dispose restores it; xUnit builds a fresh instance for each test, so every test runs
 * under that culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// The raw-material stock ledger (T_STOCKLOG): writing the rows of a business document, stock
    /// per shop and service area with and without value, book stock at a stocktake and its
    /// detail; and the history copy of a sales statistics row.
    /// </summary>
    public class StockLedgerTests : IDisposable
    {
        /// <summary>
        /// The fixed moment all ledger dates are built from. OPERATE_DATE holds yyyyMMddHHmmss, so
        /// whole seconds matter and Day.AddSeconds(1) is the next distinct value.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 10, 9, 30, 0);

        // The ledger hands dates to TO_DATE as DateTime.ToString() gives them under the program's
        // Chinese culture (STOCKLOG.cs, GetCheckStockInfo).
        private readonly CultureInfo _Culture = CultureInfo.CurrentCulture;

        public StockLedgerTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = _Culture;
        }

        [Fact]
        public void AddStockLogWritesAReceiptWithUnitPricesAndAReconciledBusinessLog()
        {
            int shopId = TestIds.Next(), proinstId = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                // Detail takes prices per unit and stores them multiplied by the unit count, so
                // the ledger's 2.5 and 2 show that AddStockLog divides back by UNIT_COUNT (25 /
                // 10, 20 / 10).
                Detail(tx, proinstId, rawA, 10, 20, 2.5, 2, 50, 40);
                Detail(tx, proinstId, rawA + 1, 1, 3, 4.5, 4, 13.5, 12);

                // No SENDRECPROINST row is inserted here; the receipt is built from its detail
                // rows alone.
                new STOCKLOG(tx).AddStockLog(1000, proinstId, shopId, Day);

                DataRow[] rows = Ledger(tx, shopId);
                Assert.Equal(2, rows.Length);
                Assert.All(rows, r => Assert.Equal(new object[] { 1000m, (decimal)proinstId, 20240310093000m },
                    new[] { r["OPERATE_TYPE"], r["BUSINESS_ID"], r["OPERATE_DATE"] }));
                Assert.Equal(new[] { 2.5m, 4.5m }, rows.Select(r => (decimal)r["PURCHASE_TAXPRICE"]));
                Assert.Equal(new[] { 2m, 4m }, rows.Select(r => (decimal)r["PURCHASE_PRICE"]));
                Assert.Equal(new[] { 20m, 3m }, rows.Select(r => (decimal)r["OPERATE_COUNT"]));
                Assert.Equal(new[] { 50m, 13.5m }, rows.Select(r => (decimal)r["OPERATE_TAXAMOUNT"]));
                // The log's OBJECT_TABLE is 700000 plus the operate type: 1000 gives 701000, and
                // later 2000, 5000, 6000 and 6001 give 702000, 705000, 706000 and 706001.
                DataRow log = Log(tx, 701000, proinstId).Single();
                Assert.Equal(new object[] { "T_SENDRECPROINST", "SENDREC_STORAGE", 1m, 1m },
                    new[] { log["TABLE_NAME"], log["OWNER_NAME"], log["LOG_STATE"], log["CHECK_STATE"] });
                // Both sides reconcile: counts 20 + 3 = 23 and amounts 50 + 13.5 = 63.5, which is
                // why LOG_STATE and CHECK_STATE are 1.
                Assert.Contains("业务记录2条【数量:23,金额:63.5】,数据记录2条【数量:23,金额:63.5】", (string)log["LOG_DETAIL"]);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void AddStockLogTransfersOutOfOneShopIntoTheTargetAndOutgoingTypesOnlyReduce()
        {
            int shopId = TestIds.Next(), targetId = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                SENDRECPROINST proinst = new SENDRECPROINST(tx) { SERVERPARTSHOP_ID = shopId, TARGETSHOP_ID = targetId };
                proinst.Insert();
                int proinstId = proinst.SENDRECPROINST_ID.Value;
                Detail(tx, proinstId, rawA, 1, 5, 2, 2, 10, 10);
                Detail(tx, proinstId, rawA + 1, 1, 2, 3, 3, 6, 6);

                // A transfer writes negative rows for the source shop and positive rows for
                // TARGETSHOP_ID, so the totals are -7 and -16 out and 7 and 16 in.
                new STOCKLOG(tx).AddStockLog(2000, proinstId, shopId, Day);

                Assert.Equal(new[] { -5m, -2m }, Ledger(tx, shopId).Select(r => (decimal)r["OPERATE_COUNT"]));
                Assert.Equal(new[] { 10m, 6m }, Ledger(tx, targetId).Select(r => (decimal)r["OPERATE_TAXAMOUNT"]));
                DataRow log = Log(tx, 702000, proinstId).Single();
                Assert.Equal(1m, log["CHECK_STATE"]);
                Assert.Contains("调出数量:-7,调出金额:-16,调入数量:7,调入金额:16", (string)log["LOG_DETAIL"]);

                int outShop = TestIds.Next();
                // Type 3000 has only an outgoing side: the positive detail amounts 10 and 6 are
                // written negated for the given shop, and no target rows are made.
                new STOCKLOG(tx).AddStockLog(3000, proinstId, outShop, Day);
                Assert.Equal(new[] { -10m, -6m }, Ledger(tx, outShop).Select(r => (decimal)r["OPERATE_TAXAMOUNT"]));
                Assert.All(Ledger(tx, outShop), r => Assert.Equal(3000m, r["OPERATE_TYPE"]));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void AddStockLogWritesSalesFromTheTableAndFlagsARowWithoutShop()
        {
            int shopId = TestIds.Next(), endAccountId = TestIds.Next(), commodityId = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                // The sales table supplies the rows for type 5000, so the business id here is not
                // looked up in any detail table.
                DataTable sales = Sales(shopId, commodityId, commodityId + 1);

                new STOCKLOG(tx).AddStockLog(5000, endAccountId, shopId, Day, sales);

                DataRow[] rows = Ledger(tx, shopId);
                // Sales rows carry the commodity id and name, and RAWMATERIAL_ID stays null.
                Assert.Equal(new[] { (decimal)commodityId, commodityId + 1 }, rows.Select(r => (decimal)r["COMMODITY_ID"]));
                Assert.Equal(new[] { "可乐", "雪碧" }, rows.Select(r => (string)r["RAWMATERIAL_NAME"]));
                Assert.All(rows, r => Assert.Equal(DBNull.Value, r["RAWMATERIAL_ID"]));
                DataRow log = Log(tx, 705000, endAccountId).Single();
                Assert.Equal(new object[] { "T_ENDACCOUNT", "HIGHWAY_SELLDATA", 1m, 1m },
                    new[] { log["TABLE_NAME"], log["OWNER_NAME"], log["LOG_STATE"], log["CHECK_STATE"] });

                // A sale without shop is written (shop 0) but is not counted as planned: mismatch.
                int secondId = TestIds.Next();
                // The second call uses a fresh business id so that its log can be told apart from
                // the first.
                sales = Sales(shopId, commodityId);
                sales.Rows[0]["SERVERPARTSHOP_ID"] = DBNull.Value;
                new STOCKLOG(tx).AddStockLog(5000, secondId, shopId, Day, sales);
                log = Log(tx, 705000, secondId).Single();
                Assert.Equal(new object[] { 0m, 0m }, new[] { log["LOG_STATE"], log["CHECK_STATE"] });
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void AddStockLogOfAStocktakeWritesBalanceAfterAndLossAtTheCheckDateOnce()
        {
            int shopId = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                // The check is stored with state 1, and each Statistic row carries its book count
                // and amount plus its loss count and amount.
                int checkId = Check(tx, shopId, Day, 1);
                Statistic(tx, checkId, shopId, rawA, 8, 20, -1, -2.5);
                Statistic(tx, checkId, shopId, rawA + 1, 3, 9, 0.5, 1.5);

                new STOCKLOG(tx).AddStockLog(6000, checkId, shopId, Day);
                // Calling it twice shows that ledger rows are written once: there are still four
                // rows, while the 706000 log has one entry per call.
                new STOCKLOG(tx).AddStockLog(6000, checkId, shopId, Day);

                DataRow[] rows = Ledger(tx, shopId);
                Assert.Equal(4, rows.Length);
                DataRow[] balance = rows.Where(r => (decimal)r["OPERATE_TYPE"] == 6000).ToArray();
                Assert.Equal(new[] { 8m, 3m }, balance.Select(r => (decimal)r["OPERATE_COUNT"]));
                Assert.Equal(new[] { 20m, 9m }, balance.Select(r => (decimal)r["OPERATE_TAXAMOUNT"]));
                // Balance rows are dated one second after the check date and loss rows at the
                // check date itself. Stock queries that start after the check therefore count the
                // balance but not the loss.
                Assert.All(balance, r => Assert.Equal(20240310093001m, r["OPERATE_DATE"]));
                DataRow[] loss = rows.Where(r => (decimal)r["OPERATE_TYPE"] == 6001).ToArray();
                Assert.Equal(new[] { -1m, 0.5m }, loss.Select(r => (decimal)r["OPERATE_COUNT"]));
                Assert.All(loss, r => Assert.Equal(20240310093000m, r["OPERATE_DATE"]));
                Assert.Equal(2, Log(tx, 706000, checkId).Length);
                Assert.Contains("共2条盘点损溢记录", (string)Log(tx, 706001, checkId)[0]["LOG_DETAIL"]);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void AddStockLogSkipsAMissingStocktakeAndFailsWithoutSource()
        {
            int shopId = TestIds.Next(), missingId = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                // A stocktake id with no CHECKRAWMATERIAL row is skipped silently and leaves no
                // log.
                new STOCKLOG(tx).AddStockLog(6000, missingId, shopId, Day);
                Assert.Empty(Log(tx, 706000, missingId));

                int undatedCheck = Check(tx, shopId, null, 1);
                // A check without CHECKDATE throws, and so do type 5000 without a sales table and
                // type 7000. None of these leaves ledger rows behind.
                Assert.Throws<InvalidOperationException>(() => new STOCKLOG(tx).AddStockLog(6000, undatedCheck, shopId, Day));
                Assert.ThrowsAny<FaultException>(() => new STOCKLOG(tx).AddStockLog(5000, missingId, shopId, Day));
                Assert.ThrowsAny<FaultException>(() => new STOCKLOG(tx).AddStockLog(7000, missingId, shopId, Day));
                Assert.Empty(Ledger(tx, shopId));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void StockInfoSumsEachShopSinceItsLastConfirmedCheckAndTheAreaOverCountedShops()
        {
            int areaId = TestIds.Next(), shop1 = TestIds.Next(), shop2 = TestIds.Next(), shop3 = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                // Shops with INSALES_TYPE 1 are summed into the area; shop3 has 0 and is left out.
                Shop(tx, areaId, shop1, 1);
                Shop(tx, areaId, shop2, 1);
                Shop(tx, areaId, shop3, 0);
                // The confirmed check sets shop1's window. Moves up to and including Day drop out
                // (purchase 100 and loss -2), leaving balance 8 minus sale 3 = 5 for rawA, plus
                // purchase 4 for rawA + 1.
                Check(tx, shop1, Day, 1);
                Move(tx, shop1, rawA, 1000, 100, 0, 0, Day.AddDays(-1));
                Move(tx, shop1, rawA, 6001, -2, 0, 0, Day);
                Move(tx, shop1, rawA, 6000, 8, 0, 0, Day.AddSeconds(1));
                Move(tx, shop1, rawA, 5000, -3, 0, 0, Day.AddDays(1));
                Move(tx, shop1, rawA + 1, 1000, 4, 0, 0, Day.AddDays(1));
                // shop2 has no check, so all of its moves count: area rawA = 5 + 6 = 11, and
                // shop3's 50 is excluded.
                Move(tx, shop2, rawA, 1000, 6, 0, 0, Day.AddDays(-1));
                Move(tx, shop3, rawA, 1000, 50, 0, 0, Day);

                DataTable shop = STOCKLOG.GetServerpartShopStockInfo(tx, shop1.ToString());
                Assert.Equal(new[] { 5m, 4m }, Counts(shop, rawA, rawA + 1));
                Assert.Equal(new[] { 5m }, Counts(STOCKLOG.GetServerpartShopStockInfo(tx, shop1.ToString(), rawA.ToString()), rawA));

                DataTable area = STOCKLOG.GetServerpartStockInfo(tx, areaId.ToString());
                Assert.Equal(2, area.Rows.Count);
                Assert.Equal(new[] { 11m, 4m }, Counts(area, rawA, rawA + 1));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void StockInfoCountsOnlyConfirmedChecksAndRejectsBadIds()
        {
            int shopId = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                // The check has state 0 and is ignored, so the purchase dated before it still
                // counts as 7.
                Check(tx, shopId, Day, 0);
                Move(tx, shopId, rawA, 1000, 7, 0, 0, Day.AddDays(-1));
                Assert.Equal(new[] { 7m }, Counts(STOCKLOG.GetServerpartShopStockInfo(tx, shopId.ToString()), rawA));

                // A blank id gives an empty table that still has its three columns, an empty area
                // id gives a table with no columns at all, and an id list holding other text
                // throws ArgumentException.
                DataTable empty = STOCKLOG.GetServerpartShopStockInfo(tx, " ");
                Assert.Equal(new[] { "OPERATE_COUNT", "RAWMATERIAL_ID", "SERVERPARTSHOP_ID" }, empty.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Empty(empty.Rows);
                Assert.Empty(STOCKLOG.GetServerpartStockInfo(tx, "").Columns);
                Assert.Throws<ArgumentException>(() => STOCKLOG.GetServerpartShopStockInfo(tx, shopId + ";x"));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void StockPriceValuesOutgoingRowsAtTheEarliestPurchasePriceForShopAndArea()
        {
            int areaId = TestIds.Next(), shop1 = TestIds.Next(), shop2 = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                Shop(tx, areaId, shop1, 1);
                Shop(tx, areaId, shop2, 1);
                // Purchases for rawA total 20 units and 30 + 25 = 55 in amount. The transfer of -4
                // is valued at the earliest purchase price 2.5 rather than its logged -99, giving
                // 16 units and 55 - 10 = 45.
                Move(tx, shop1, rawA, 1000, 10, 30, 3, Day.AddDays(1));
                Move(tx, shop1, rawA, 1000, 10, 25, 2.5, Day);
                Move(tx, shop1, rawA, 3000, -4, -99, 9, Day.AddDays(2));
                // rawA + 1 has no purchase row, so its logged amount -7 is what appears.
                Move(tx, shop1, rawA + 1, 5000, -1, -7, 0, Day);
                Move(tx, shop2, rawA, 1000, 2, 6, 3, Day);

                DataTable shop = STOCKLOG.GetShopStockPrice(tx, shop1.ToString());
                Assert.Equal(new[] { 16m, -1m }, Counts(shop, rawA, rawA + 1));
                Assert.Equal(new[] { 45m, -7m }, Values(shop, "OVERPLUS_AMOUNT", rawA, rawA + 1));

                DataTable area = STOCKLOG.GetServerpartStockPrice(tx, areaId.ToString());
                // The area adds shop2's 2 units and 6 in amount: 16 + 2 = 18 and 45 + 6 = 51.
                Assert.Equal(new[] { 18m, -1m }, Counts(area, rawA, rawA + 1));
                Assert.Equal(new[] { 51m, -7m }, Values(area, "OVERPLUS_AMOUNT", rawA, rawA + 1));
                Assert.Empty(STOCKLOG.GetServerpartStockPrice(tx, "").Rows);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void StockWithAmountSumsQuantityButTakesTheLargestLoggedValues()
        {
            int shopId = TestIds.Next(), rawA = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                Move(tx, shopId, rawA, 1000, 10, 25, 2.5, Day);
                Move(tx, shopId, rawA, 1000, 4, 12, 3, Day.AddDays(1));
                Move(tx, shopId, rawA, 5000, -6, -18, 0, Day.AddDays(2));
                Move(tx, shopId, rawA + 1, 1000, 1, 8, 8, Day);

                DataTable stock = STOCKLOG.GetShopStockWithAmount(tx, shopId.ToString());

                // Quantity is summed (10 + 4 - 6 = 8), but the amount and the price are the
                // largest logged values (25 out of 25, 12, -18, and 3 out of 2.5, 3, 0), not
                // totals.
                DataRow a = stock.Select("RAWMATERIAL_ID = " + rawA).Single();
                Assert.Equal(new object[] { 8m, 25m, 3m, (decimal)shopId, "料" + rawA },
                    new[] { a["OVERPLUSCOUNT"], a["OVERPLUS_AMOUNT"], a["PURCHASE_TAXPRICE"], a["SERVERPARTSHOP_ID"], a["RAWMATERIAL_NAME"] });
                Assert.Equal(2, stock.Rows.Count);
                // A null shop id gives no rows.
                Assert.Empty(STOCKLOG.GetShopStockWithAmount(tx, null).Rows);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void CheckStockInfoCountsBookStockBetweenTheLastCheckAndTheCheckDate()
        {
            int shopId = TestIds.Next(), rawA = TestIds.Next();
            DateTime checkDate = Day.AddDays(10);
            Transaction tx = new Transaction();
            try
            {
                // The window runs from the last check before checkDate (Day) up to checkDate. The
                // purchase of 100 at Day falls outside it, as does the purchase of 40 after
                // checkDate. The sale at checkDate counts, and the loss at checkDate does not, so
                // rawA = 8 - 3 = 5.
                Check(tx, shopId, Day, 1);
                Check(tx, shopId, checkDate, 1);
                Move(tx, shopId, rawA, 1000, 100, 0, 0, Day);
                Move(tx, shopId, rawA, 6000, 8, 0, 0, Day.AddSeconds(1));
                Move(tx, shopId, rawA, 5000, -3, 0, 0, checkDate);
                Move(tx, shopId, rawA, 6001, -1, 0, 0, checkDate);
                Move(tx, shopId, rawA, 1000, 40, 0, 0, checkDate.AddSeconds(1));
                Move(tx, shopId, rawA + 1, 1000, 2, 0, 0, Day.AddDays(2));

                DataTable stock = STOCKLOG.GetCheckStockInfo(tx, shopId, checkDate);

                Assert.Equal(new[] { 5m, 2m }, Counts(stock, rawA, rawA + 1));
                Assert.Equal("料" + rawA, stock.Select("RAWMATERIAL_ID = " + rawA)[0]["RAWMATERIAL_NAME"]);
                // The extra arguments keep only rawA + 1 with type 7. The later call passes type
                // 8, which no seeded row has, so it returns nothing.
                DataTable one = STOCKLOG.GetCheckStockInfo(tx, shopId, checkDate, (rawA + 1).ToString(), "7");
                Assert.Equal(new[] { 0m, 2m }, Counts(one, rawA, rawA + 1));
                Assert.Empty(STOCKLOG.GetCheckStockInfo(tx, shopId, checkDate, "", "8").Rows);
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void BuildCheckDetailDropsTheWindowsSalesAndWritesTheBookStock()
        {
            int shopId = TestIds.Next(), rawA = TestIds.Next();
            DateTime checkDate = Day.AddDays(10);
            Transaction tx = new Transaction();
            try
            {
                // This check is unconfirmed, so the window is given explicitly from Day to
                // checkDate.
                int checkId = Check(tx, shopId, checkDate, 0);
                Move(tx, shopId, rawA, 1000, 100, 0, 0, Day.AddDays(-5));
                Move(tx, shopId, rawA, 6000, 8, 0, 0, Day.AddSeconds(1));
                Move(tx, shopId, rawA, 5000, -3, 0, 0, Day.AddDays(1));
                Move(tx, shopId, rawA, 3000, -2, 0, 0, Day.AddDays(1));
                Move(tx, shopId, rawA + 1, 1000, 4, 0, 0, checkDate);
                Move(tx, shopId, rawA + 1, 5000, -1, 0, 0, checkDate.AddSeconds(1));

                // The sale of -3 inside the window is deleted from the ledger, while the sale
                // after checkDate stays. The book stock rawA = 8 - 2 = 6 and rawA + 1 = 4 goes
                // into both OVERPLUSCOUNT and CUROVERPLUSCOUNT.
                STOCKLOG.BuildCheckDetail(tx, checkId, shopId, Day, checkDate);

                Assert.Equal(new[] { 100m, 8m, -2m, 4m, -1m }, Ledger(tx, shopId).Select(r => (decimal)r["OPERATE_COUNT"]));
                DataTable detail = new STOCKLOG(tx).ExecuteDataTable("SELECT * FROM SENDREC_STORAGE.T_CHECKDETAIL WHERE CHECKRAWMATERIAL_ID = :ID ORDER BY RAWMATERIAL_ID",
                    new Dictionary<string, object> { { "ID", checkId } });
                Assert.Equal(new[] { 6m, 4m }, detail.Rows.Cast<DataRow>().Select(r => (decimal)r["OVERPLUSCOUNT"]));
                Assert.Equal(new[] { 6m, 4m }, detail.Rows.Cast<DataRow>().Select(r => (decimal)r["CUROVERPLUSCOUNT"]));
                Assert.Equal(new[] { "料" + rawA, "料" + (rawA + 1) }, detail.Rows.Cast<DataRow>().Select(r => (string)r["RAWMATERIAL_NAME"]));

                int firstCheck = Check(tx, shopId, checkDate, 0);
                // With no start date every earlier move counts: 100 + 8 - 2 = 106. The -3 sale is
                // missing because the first build already removed it.
                STOCKLOG.BuildCheckDetail(tx, firstCheck, shopId, null, checkDate);
                detail = new STOCKLOG(tx).ExecuteDataTable("SELECT * FROM SENDREC_STORAGE.T_CHECKDETAIL WHERE CHECKRAWMATERIAL_ID = :ID ORDER BY RAWMATERIAL_ID",
                    new Dictionary<string, object> { { "ID", firstCheck } });
                Assert.Equal(new[] { 106m, 4m }, detail.Rows.Cast<DataRow>().Select(r => (decimal)r["OVERPLUSCOUNT"]));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void InsalesStatisticUpdateKeepsEachOldVersionInTheHistory()
        {
            int checkId = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                INSALES_STATISTIC statistic = new INSALES_STATISTIC(tx) { CHECKRAWMATERIAL_ID = checkId, OVERPLUSCOUNT = 8, INSALES_STATISTIC_DESC = "初盘" };
                statistic.Insert();

                // Each Update first copies the stored row into SENDREC_HISTORY, so the old values
                // 8 and then 9 are kept. The second copy still carries the description from before
                // that update.
                statistic.OVERPLUSCOUNT = 9;
                Assert.True(statistic.Update());
                statistic.OVERPLUSCOUNT = 10;
                statistic.INSALES_STATISTIC_DESC = "复盘";
                Assert.True(statistic.Update());

                INSALES_STATISTIC stored = new INSALES_STATISTIC(tx) { INSALES_STATISTIC_ID = statistic.INSALES_STATISTIC_ID };
                Assert.True(stored.Select());
                Assert.Equal(new object[] { 10d, "复盘" }, new object[] { stored.OVERPLUSCOUNT, stored.INSALES_STATISTIC_DESC });
                DataRow[] history = History(tx, statistic.INSALES_STATISTIC_ID);
                Assert.Equal(new[] { 8m, 9m }, history.Select(r => (decimal)r["OVERPLUSCOUNT"]));
                // The history description is a 14-digit stamp, fixed text and the old description.
                Assert.All(history, r => Assert.Matches(@"^\d{14}更新进销存记录:初盘$", (string)r["INSALES_STATISTIC_DESC"]));
                Assert.All(history, r => Assert.Equal((decimal)checkId, r["CHECKRAWMATERIAL_ID"]));
            }
            finally
            {
                tx.Rollback();
            }
        }

        [Fact]
        public void InsalesStatisticUpdateOfAMissingRowCopiesAndChangesNothing()
        {
            int missingId = TestIds.Next();
            Transaction tx = new Transaction();
            try
            {
                INSALES_STATISTIC statistic = new INSALES_STATISTIC(tx) { INSALES_STATISTIC_ID = missingId };
                statistic.OVERPLUSCOUNT = 1;
                // Update of an id that is not stored returns false and writes no history. Update
                // without any id throws instead.
                Assert.False(statistic.Update());
                Assert.Empty(History(tx, missingId));
                Assert.ThrowsAny<FaultException>(() => new INSALES_STATISTIC(tx) { OVERPLUSCOUNT = 1 }.Update());
            }
            finally
            {
                tx.Rollback();
            }
        }

        // ---- rows the tests make

        private static void Detail(Transaction tx, int proinstId, int rawId, int unitCount, double count, double taxPrice, double price, double taxAmount, double amount)
        {
            // TP and PR are the per-unit prices times unitCount, so the stored values are
            // unit-pack prices.
            new STOCKLOG(tx).ExecuteNonQuery(@"INSERT INTO SENDREC_STORAGE.T_APPLYDETAIL (APPLYDETAIL_ID, SENDRECPROINST_ID, RAWMATERIAL_ID, RAWMATERIAL_NAME,
                    RAWMATERIAL_BARCODE, RAWMATERIAL_TYPEID, UNIT_COUNT, TOTAL_COUNT, PURCHASE_TAXPRICE, PURCHASE_PRICE, TOTAL_TAXPRICE, TOTAL_PRICE)
                VALUES (SENDREC_STORAGE.SEQ_APPLYDETAIL.NEXTVAL, :P, :R, :N, :B, 7, :U, :C, :TP, :PR, :TA, :A)",
                new Dictionary<string, object> { { "P", proinstId }, { "R", rawId }, { "N", "料" + rawId }, { "B", "69" + rawId }, { "U", unitCount },
                    { "C", count }, { "TP", taxPrice * unitCount }, { "PR", price * unitCount }, { "TA", taxAmount }, { "A", amount } });
        }

        /// <summary>
        /// The date is stored as a yyyyMMddHHmmss number. The tax and non-tax amounts and prices
        /// are set equal, and every row has type id 7.
        /// </summary>
        private static void Move(Transaction tx, int shopId, int rawId, int type, double count, double taxAmount, double taxPrice, DateTime date)
        {
            new STOCKLOG(tx)
            {
                SERVERPARTSHOP_ID = shopId, RAWMATERIAL_ID = rawId, RAWMATERIAL_NAME = "料" + rawId, RAWMATERIAL_TYPEID = 7, OPERATE_TYPE = type,
                OPERATE_COUNT = count, OPERATE_TAXAMOUNT = taxAmount, OPERATE_AMOUNT = taxAmount, PURCHASE_TAXPRICE = taxPrice, PURCHASE_PRICE = taxPrice,
                OPERATE_DATE = long.Parse(date.ToString("yyyyMMddHHmmss"))
            }.Insert();
        }

        /// <summary>
        /// CHECKDATE may be null, which the missing-source test relies on.
        /// </summary>
        private static int Check(Transaction tx, int shopId, DateTime? checkDate, int state)
        {
            CHECKRAWMATERIAL check = new CHECKRAWMATERIAL(tx) { SERVERPARTSHOP_ID = shopId, SERVERPART_NAME = "东区", CHECK_TYPE = 1000, CHECK_STATE = state, CHECKDATE = checkDate };
            check.Insert();
            return check.CHECKRAWMATERIAL_ID.Value;
        }

        private static void Statistic(Transaction tx, int checkId, int shopId, int rawId, double count, double amount, double lossCount, double lossAmount)
        {
            new INSALES_STATISTIC(tx)
            {
                CHECKRAWMATERIAL_ID = checkId, SERVERPARTSHOP_ID = shopId, RAWMATERIAL_ID = rawId, RAWMATERIAL_TYPEID = "7", RAWMATERIAL_NAME = "料" + rawId,
                OVERPLUSCOUNT = count, OVERPLUS_AMOUNT = amount, OVERPLUS_PRICE = amount, PURCHASE_TAXPRICE = amount / count, PURCHASE_PRICE = amount / count,
                LOSSPROFIT_COUNT = lossCount, LOSSPROFIT_AMOUNT = lossAmount, LOSSPROFIT_PRICE = lossAmount
            }.Insert();
        }

        private static void Shop(Transaction tx, int areaId, int shopId, int insalesType)
        {
            new STOCKLOG(tx).ExecuteNonQuery("INSERT INTO HIGHWAY_STORAGE.T_SERVERPARTSHOP (SERVERPARTSHOP_ID, SERVERPART_ID, INSALES_TYPE) VALUES (:S, :A, :T)",
                new Dictionary<string, object> { { "S", shopId }, { "A", areaId }, { "T", insalesType } });
        }

        /// <summary>
        /// Only two names exist, so at most two commodity ids can be passed. Counts and amounts are
        /// negative, as sales reduce stock.
        /// </summary>
        private static DataTable Sales(int shopId, params int[] commodityIds)
        {
            DataTable sales = new DataTable();
            foreach (string column in new[] { "SERVERPARTSHOP_ID", "COMMODITY_ID", "COMMODITY_NAME", "COMMODITY_BARCODE", "OPERATE_COUNT", "OPERATE_TAXAMOUNT", "OPERATE_AMOUNT" })
            {
                sales.Columns.Add(column, column.StartsWith("COMMODITY_N") || column.EndsWith("BARCODE") ? typeof(string) : typeof(decimal));
            }
            string[] names = { "可乐", "雪碧" };
            for (int i = 0; i < commodityIds.Length; i++)
            {
                sales.Rows.Add(shopId, commodityIds[i], names[i], "69" + commodityIds[i], -2 - i, -7 - i, -6 - i);
            }
            return sales;
        }

        // ---- reading back

        private static DataRow[] Ledger(Transaction tx, int shopId)
        {
            // Rows come back ordered by STOCKLOG_ID, which is the order the keys were assigned,
            // and the sequence assertions depend on it.
            return new STOCKLOG(tx).FillDataTable("WHERE SERVERPARTSHOP_ID = :S ORDER BY STOCKLOG_ID", new Dictionary<string, object> { { "S", shopId } }).Rows.Cast<DataRow>().ToArray();
        }

        private static DataRow[] Log(Transaction tx, int objectTable, int objectId)
        {
            return new STOCKLOG(tx).ExecuteDataTable("SELECT * FROM HIGHWAY_STORAGE.T_BUSINESSLOG WHERE OBJECT_TABLE = :T AND OBJECT_ID = :O ORDER BY BUSINESSLOG_ID",
                new Dictionary<string, object> { { "T", objectTable }, { "O", objectId } }).Rows.Cast<DataRow>().ToArray();
        }

        private static DataRow[] History(Transaction tx, int? statisticId)
        {
            // History rows are ordered by OVERPLUSCOUNT, which puts the copies in update order
            // only because the counts rise in these tests.
            return new STOCKLOG(tx).ExecuteDataTable("SELECT * FROM SENDREC_HISTORY.T_INSALES_STATISTIC WHERE INSALES_STATISTIC_ID = :I ORDER BY OVERPLUSCOUNT",
                new Dictionary<string, object> { { "I", statisticId } }).Rows.Cast<DataRow>().ToArray();
        }

        private static decimal[] Counts(DataTable table, params int[] rawIds)
        {
            return Values(table, "OPERATE_COUNT", rawIds);
        }

        private static decimal[] Values(DataTable table, string column, params int[] rawIds)
        {
            // Each id's column is summed over all of its rows, and an id with no rows gives 0, as
            // the filtered CheckStockInfo call expects.
            return rawIds.Select(id => table.Select("RAWMATERIAL_ID = " + id).Sum(r => Convert.ToDecimal(r[column]))).ToArray();
        }
    }
}
