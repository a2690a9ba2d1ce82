/*
 * Runs StaticHelper's statistics over database rows that each test inserts through one Transaction
 * and rolls back in a finally block. Private helpers build the data: category and dictionary
 * trees, orders with their lines, areas and suppliers, all written through Sql with named
 * parameters. The helpers share the instance's province and area ids and the commodity name map,
 * so Commodities must run before Line is called for any commodity. Rows and Figures turn the
 * returned DataTables into strings, so one assertion checks both the values and the row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// The statistics of StaticHelper over orders and stock lines the tests make: material flows,
    /// in and out totals per commodity, receipts per supplier and the last purchase price.
    /// </summary>
    public class StatisticsTests
    {
        // Order types and state as in DictionaryEnum and StaticHelper's SQL: 2000 receipt from a
        // supplier, 3000 write-off, 9000 finished.
        private const short Receipt = 2000, WriteOff = 3000, Finished = 9000;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test draws fresh province and area
        /// ids from TestIds.
        /// </summary>
        private readonly int _Province = TestIds.Next(), _Serverpart = TestIds.Next();
        /// <summary>
        /// Commodities fills this map from commodity id to name, and Line reads it for
        /// COMMODITY_NAME. A Line call for an id that is not registered here throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<int, string> _Names = new Dictionary<int, string>();

        [Fact]
        public void MaterialFlowStatisticsSumOrderLinesPerAreaOfAFlowAndItsSubFlows()
        {
            // Every insert goes through this transaction, and the Rollback in finally runs even
            // when an assertion throws.
            Transaction transaction = new Transaction();
            try
            {
                int other = TestIds.Next(), flow = TestIds.Next();
                // Indexes 1 and 2 put 甲区 before 乙区 under ORDER BY SERVERPART_INDEX.
                Serverpart(transaction, _Serverpart, "甲区", 1);
                Serverpart(transaction, other, "乙区", 2);
                MaterialFlows(transaction, flow);
                FlowLine(transaction, _Serverpart, new DateTime(2026, 3, 1), flow, 10);
                // This 15:00 line on the end day is counted, giving 甲区 二级 5 + 1 = 6, so the end
                // date covers the whole day.
                FlowLine(transaction, _Serverpart, new DateTime(2026, 3, 31, 15, 0, 0), flow + 1, 5);
                FlowLine(transaction, _Serverpart, new DateTime(2026, 3, 2), flow + 1, 1);
                FlowLine(transaction, other, new DateTime(2026, 3, 2), flow + 1, 7);
                // 其他 is not a sub-flow of 一级, so its 100 stays out of the result.
                FlowLine(transaction, _Serverpart, new DateTime(2026, 3, 2), flow + 2, 100);
                // April 1 lies after the end date, so this 1000 is not counted.
                FlowLine(transaction, _Serverpart, new DateTime(2026, 4, 1), flow, 1000);

                // The area argument is the province code followed directly by each area id, with
                // commas between entries. The flow argument is the value of 一级 alone.
                string sql = StaticHelper.GetMaterialFlowStaticSQL("2026-03-01", "2026-03-31", _Province + "" + _Serverpart + "," + _Province + other,
                    flow.ToString(), new PassportInfo(), " ORDER BY SERVERPART_INDEX, FIELDENUM_INDEX", transaction);

                // Lines of 二级 appear under their own name and are not folded into 一级. Rows follow
                // area index, then flow index.
                Assert.Equal(new[] { "甲区 一级 10", "甲区 二级 6", "乙区 二级 7" }, Rows(new APPLYPROINST(transaction).ExecuteDataTable(sql),
                    r => r["SERVERPART_NAME"] + " " + r["MATERIALFLOW_NAME"] + " " + Convert.ToDecimal(r["TOTAL_PRICE"]).ToString("0.##")));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void MaterialFlowStatisticsForAllAreasTakeTheUsersAreas()
        {
            Transaction transaction = new Transaction();
            try
            {
                int user = TestIds.Next(), flow = TestIds.Next();
                Serverpart(transaction, _Serverpart, "甲区", 1);
                MaterialFlows(transaction, flow);
                FlowLine(transaction, _Serverpart, new DateTime(2026, 3, 2), flow + 2, 100);
                FlowLine(transaction, _Serverpart, new DateTime(2026, 3, 2), flow, 10);
                // Grants the user the area 甲区, which is where "1=1" as area filter takes its areas
                // from for that PassportInfo ID.
                Sql(transaction, "INSERT INTO COOP_MERCHANT.T_RTAUTOTYPE (USER_ID, PROVINCE_CODE, SERVERPART_ID) VALUES (:U, :P, :S)",
                    new Dictionary<string, object> { { "U", user }, { "P", _Province }, { "S", _Serverpart } });
                // Both dates are empty and both area and flow filters are "1=1"; only the user id
                // changes between calls.
                Func<int, DataTable> statistics = id => new APPLYPROINST(transaction).ExecuteDataTable(StaticHelper.GetMaterialFlowStaticSQL(
                    "", "", "1=1", "1=1", new PassportInfo { ID = id }, " ORDER BY FIELDENUM_INDEX", transaction));

                // Both 3/2 lines appear without date bounds, ordered by FIELDENUM_INDEX: 一级 (0)
                // before 其他 (2).
                Assert.Equal(new[] { "一级 10", "其他 100" }, Rows(statistics(user), r => r["MATERIALFLOW_NAME"] + " " + Convert.ToDecimal(r["TOTAL_PRICE"]).ToString("0.##")));
                // A fresh user id that has no T_RTAUTOTYPE rows gets an empty table.
                Assert.Empty(statistics(TestIds.Next()).Rows);
                // flow + 9 is not a value in the MATERIALFLOW dictionary built here, so nothing
                // matches even for the granted user.
                Assert.Empty(new APPLYPROINST(transaction).ExecuteDataTable(StaticHelper.GetMaterialFlowStaticSQL("", "", "1=1", (flow + 9).ToString(),
                    new PassportInfo { ID = user }, "", transaction)).Rows);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void GetStaticSumsReceiptsAndWriteOffsPerCommodityInCategoryOrder()
        {
            Transaction transaction = new Transaction();
            try
            {
                // c[0], c[1] and c[2] are 甲, 乙 and 丙; c[3] is the id of category 甲类.
                int[] c = Commodities(transaction);
                int receipt = Order(transaction, Receipt, new DateTime(2026, 3, 5), null);
                Line(transaction, receipt, c[0], 10, 113, 100, null);
                Line(transaction, receipt, c[1], 4, 45.2, 40, null);
                int writeOff = Order(transaction, WriteOff, new DateTime(2026, 3, 6), null);
                Line(transaction, writeOff, c[0], 3, 33.9, 30, null);
                Line(transaction, writeOff, c[2], 2, 11.3, 10, null);

                DataTable table = StaticHelper.GetStatic("2026-03-01", "2026-03-31", "1=1", _Province.ToString(), _Serverpart.ToString(), transaction);

                // Rows follow the category codes 丙类 (0), 甲类 (1), 乙类 (2). 丙 has only a write-off
                // and 乙 only a receipt, so their missing side is NULL and shows as "-". 甲 shows
                // receipt 10/113/100 and write-off 3/33.9/30 side by side, not netted.
                Assert.Equal(new[] { "丙 丙类 in - out 2/11.3/10", "甲 甲类 in 10/113/100 out 3/33.9/30", "乙 乙类 in 4/45.2/40 out -" },
                    Rows(table, r => r["COMMODITY_NAME"] + " " + r["COMMODITYTYPE_NAME"] + " in " + Figures(r, "INCOUNT", "TOTALTAXINCOME", "TOTALINCOME")
                        + " out " + Figures(r, "OUTCOUNT", "TOTALTAXOUTCOME", "TOTALOUTCOME")));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void GetStaticKeepsToACategoryWithItsSubcategoriesAndFailsQuietly()
        {
            Transaction transaction = new Transaction();
            try
            {
                int[] c = Commodities(transaction);
                int receipt = Order(transaction, Receipt, new DateTime(2026, 3, 5), null);
                // Each commodity gets one receipt line of count 1, so only the category filter
                // decides which rows appear.
                foreach (int commodity in c.Take(3))
                {
                    Line(transaction, receipt, commodity, 1, 1.13, 1, null);
                }

                // Filtering on 甲类 with empty dates returns 甲 and 乙, whose category 乙类 sits under
                // 甲类, but not 丙.
                DataTable table = StaticHelper.GetStatic("", "", c[3].ToString(), _Province.ToString(), _Serverpart.ToString(), transaction);

                Assert.Equal(new[] { "甲", "乙" }, Rows(table, r => r["COMMODITY_NAME"]));
                // Month 13 is not a valid date; GetStatic then returns a table with no columns
                // instead of throwing.
                Assert.Empty(StaticHelper.GetStatic("2026-13-01", "", "1=1", _Province.ToString(), _Serverpart.ToString(), transaction).Columns);
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void GetStaticStatisticsTypeSetsWhetherTheBoundsAndTheWholeLastDayCount()
        {
            Transaction transaction = new Transaction();
            try
            {
                int commodity = Commodities(transaction)[0];
                // The counts 1, 10, 100 and 1000 each occupy their own decimal place, so every sum
                // shows which orders were counted.
                Line(transaction, Order(transaction, Receipt, new DateTime(2026, 3, 1), null), commodity, 1, 1, 1, null);
                Line(transaction, Order(transaction, Receipt, new DateTime(2026, 3, 15), null), commodity, 10, 1, 1, null);
                Line(transaction, Order(transaction, Receipt, new DateTime(2026, 3, 31), null), commodity, 100, 1, 1, null);
                Line(transaction, Order(transaction, Receipt, new DateTime(2026, 3, 31, 12, 0, 0), null), commodity, 1000, 1, 1, null);

                // Type 0 counts all four, 1111, including 12:00 on the end day. Type 1 drops the
                // start day and the 12:00 order, 10 + 100 = 110. Type 2 keeps the start day but
                // not 12:00, 1 + 10 + 100 = 111.
                Assert.Equal(new[] { 1111m, 110m, 111m }, new[] { "0", "1", "2" }.Select(type => (decimal)StaticHelper.GetStatic("2026-03-01", "2026-03-31", "1=1",
                    _Province.ToString(), _Serverpart.ToString(), transaction, type).Rows[0]["INCOUNT"]));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void GetStaticBySupplierSumsReceiptsPerSupplierAndCommodity()
        {
            Transaction transaction = new Transaction();
            try
            {
                int[] c = Commodities(transaction);
                int first = Merchant(transaction, "一供"), second = Merchant(transaction, "二供");
                // The first line has no supplier of its own and is credited to the order's
                // supplier 一供; the second line carries 二供 and is credited to it.
                int receipt = Order(transaction, Receipt, new DateTime(2026, 3, 5), first);
                Line(transaction, receipt, c[0], 10, 113, 100, null);
                Line(transaction, receipt, c[1], 4, 45.2, 40, second);
                Line(transaction, Order(transaction, Receipt, new DateTime(2026, 3, 9), first), c[0], 5, 56.5, 50, first);
                // The April receipt falls after the end date and the next order is a write-off, so
                // neither adds to 一供.
                Line(transaction, Order(transaction, Receipt, new DateTime(2026, 4, 1), first), c[0], 7, 1, 1, first);
                Line(transaction, Order(transaction, WriteOff, new DateTime(2026, 3, 9), first), c[0], 3, 1, 1, first);
                Func<string, string[]> statistics = supplier => Rows(StaticHelper.GetStaticBySupplier("2026-03-01", "2026-03-31", supplier,
                    _Province.ToString(), _Serverpart.ToString(), transaction), r => r["SUPPLIER_NAME"] + " " + r["COMMODITY_NAME"] + " "
                    + Figures(r, "INCOUNT", "INPURCHASE_PRICE", "TOTAL_PRICE"));

                // 一供 甲 sums the lines of 3/5 and 3/9: 10 + 5 = 15, 113 + 56.5 = 169.5, 100 + 50 =
                // 150. So INPURCHASE_PRICE carries the SUPPORT_PRICE sum.
                Assert.Equal(new[] { "一供 甲 15/169.5/150", "二供 乙 4/45.2/40" }, statistics("1=1"));
                // A supplier id in place of "1=1" keeps only that supplier's rows.
                Assert.Equal(new[] { "二供 乙 4/45.2/40" }, statistics(second.ToString()));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void GetLastCommodityPriceTakesTheLatestFinishedPurchase()
        {
            Transaction transaction = new Transaction();
            try
            {
                int commodity = TestIds.Next(), first = TestIds.Next(), second = TestIds.Next();
                // Price stores PURCHASE_PRICE one below the tax price and DUTY_PARAGRAPH 13, so
                // the expected 11/10/13 identifies the 3/2 purchase.
                Price(transaction, Receipt, Finished, new DateTime(2026, 3, 1), commodity, first, 9);
                Price(transaction, Receipt, Finished, new DateTime(2026, 3, 2), commodity, second, 11);
                // This purchase is later but not in state Finished, so its 99 is skipped.
                Price(transaction, Receipt, 1000, new DateTime(2026, 3, 3), commodity, first, 99);
                // This is the latest finished order, but it is a write-off, so its 98 is skipped.
                Price(transaction, WriteOff, Finished, new DateTime(2026, 3, 4), commodity, first, 98);

                DataTable table = StaticHelper.GetLastCommodityPrice(commodity.ToString(), transaction);

                Assert.Equal("11/10/13", Figures(table.Rows[0], "PURCHASE_TAXPRICE", "PURCHASE_PRICE", "DUTY_PARAGRAPH"));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        [Fact]
        public void GetLastCommodityPriceOfOneSupplierOrNoneWithoutAPurchase()
        {
            Transaction transaction = new Transaction();
            try
            {
                int commodity = TestIds.Next(), first = TestIds.Next(), second = TestIds.Next();
                Price(transaction, Receipt, Finished, new DateTime(2026, 3, 1), commodity, first, 9);
                Price(transaction, Receipt, Finished, new DateTime(2026, 3, 2), commodity, second, 11);

                // With a supplier given, the latest finished purchase from that supplier wins: 9
                // from 3/1 rather than the later 11.
                Assert.Equal(9m, StaticHelper.GetLastCommodityPrice(commodity.ToString(), transaction, first.ToString()).Rows[0]["PURCHASE_TAXPRICE"]);
                // A supplier with no purchase of the commodity yields null, not an empty table.
                Assert.Null(StaticHelper.GetLastCommodityPrice(commodity.ToString(), transaction, TestIds.Next().ToString()));
                // A commodity with no purchase at all also yields null.
                Assert.Null(StaticHelper.GetLastCommodityPrice(TestIds.Next().ToString(), transaction));
            }
            finally
            {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// Inserts an order for the test's province and area, with both APPLYPROINST_DATE and
        /// FINISHDATE set to finished. It returns the id that Insert assigns; the state defaults to
        /// Finished.
        /// </summary>
        private int Order(Transaction transaction, short type, DateTime finished, int? supplier, short state = Finished)
        {
            APPLYPROINST order = new APPLYPROINST(transaction)
            {
                APPLYPROINST_TYPE = type, APPLYPROINST_STATE = state, APPLYPROINST_DATE = finished, FINISHDATE = finished,
                PROVINCE_CODE = _Province, SERVERPART_ID = _Serverpart, SUPPLIER_ID = supplier
            };
            order.Insert();
            return order.APPLYPROINST_ID.Value;
        }

        private void Line(Transaction transaction, int order, int commodity, double count, double taxTotal, double total, int? supplier)
        {
            new RECCOMMODITY(transaction)
            {
                // PURCHASE_COUNT and TOTAL_COUNT both take count, with a unit count of 1. taxTotal
                // goes to SUPPORT_PRICE and total to TOTAL_PRICE, which the tests read back as the
                // tax and untaxed totals.
                APPLYPROINST_ID = order, COMMODITY_ID = commodity, COMMODITY_NAME = _Names[commodity], UNITCOUNT = 1, PURCHASE_COUNT = count,
                TOTAL_COUNT = count, SUPPORT_PRICE = taxTotal, TOTAL_PRICE = total, SUPPLIER_ID = supplier
            }.Insert();
        }

        private void Price(Transaction transaction, short type, short state, DateTime date, int commodity, int supplier, double taxPrice)
        {
            // The order carries no supplier; only the line does, and the supplier-filtered price
            // lookup finds it there.
            int order = Order(transaction, type, date, null, state);
            new RECCOMMODITY(transaction)
            {
                APPLYPROINST_ID = order, COMMODITY_ID = commodity, SUPPLIER_ID = supplier,
                PURCHASE_TAXPRICE = taxPrice, PURCHASE_PRICE = taxPrice - 1, DUTY_PARAGRAPH = 13
            }.Insert();
        }

        private void FlowLine(Transaction transaction, int serverpart, DateTime date, int flow, double total)
        {
            // Only APPLYPROINST_DATE carries a date here, with no type, state or finish date, so
            // that date is the one the flow tests filter on.
            APPLYPROINST order = new APPLYPROINST(transaction) { APPLYPROINST_DATE = date, PROVINCE_CODE = _Province, SERVERPART_ID = serverpart };
            order.Insert();
            // Each order holds one application line with the flow value and the amount that the
            // material flow statistics sum.
            new APPLYCOMMODITY(transaction) { APPLYPROINST_ID = order.APPLYPROINST_ID, MATERIALFLOW = flow, TOTAL_PRICE = total }.Insert();
        }

        /// <summary>
        /// Three commodities in categories 甲类 (code 1) with its subcategory 乙类 (code 2), and 丙类
        /// (code 0); returns their ids and, last, the id of 甲类.
        /// </summary>
        private int[] Commodities(Transaction transaction)
        {
            int top = TestIds.Next(), sub = TestIds.Next(), other = TestIds.Next();
            // 甲类 and 丙类 are top level with parent -1, and 乙类 sits under 甲类. Codes 1, 2 and 0 set
            // the order of GetStatic's rows.
            foreach (var type in new[] { Tuple.Create(top, -1, "甲类", "1"), Tuple.Create(sub, top, "乙类", "2"), Tuple.Create(other, -1, "丙类", "0") })
            {
                Sql(transaction, @"INSERT INTO COOP_MERCHANT.T_USERDEFINEDTYPE (USERDEFINEDTYPE_ID, USERDEFINEDTYPE_PID, USERDEFINEDTYPE_NAME, USERDEFINEDTYPE_CODE)
                    VALUES (:ID, :PID, :NAME, :CODE)", new Dictionary<string, object> { { "ID", type.Item1 }, { "PID", type.Item2 }, { "NAME", type.Item3 }, { "CODE", type.Item4 } });
            }
            // The fourth entry is not a commodity but the 甲类 category id, used by the category
            // filter test; only the first three get names and commodity rows.
            int[] ids = { TestIds.Next(), TestIds.Next(), TestIds.Next(), top };
            string[] names = { "甲", "乙", "丙" };
            int[] types = { top, sub, other };
            for (int i = 0; i < 3; i++)
            {
                _Names.Add(ids[i], names[i]);
                Sql(transaction, "INSERT INTO COOP_MERCHANT.T_COMMODITY (COMMODITY_ID, COMMODITY_NAME, USERDEFINEDTYPE_ID) VALUES (:ID, :NAME, :TYPE)",
                    new Dictionary<string, object> { { "ID", ids[i] }, { "NAME", names[i] }, { "TYPE", types[i] } });
            }
            return ids;
        }

        /// <summary>
        /// The dictionary field MATERIALFLOW with the flows 一级 (value flow), its sub-flow 二级
        /// (flow + 1) and 其他 (flow + 2), in this index order.
        /// </summary>
        private void MaterialFlows(Transaction transaction, int flow)
        {
            // One T_FIELDEXPLAIN row for MATERIALFLOW. The enum ids are explain + 0, 1 and 2, so
            // 二级's parent explain is the id of 一级.
            int explain = TestIds.Next();
            Sql(transaction, "INSERT INTO PLATFORM_DICTIONARY.T_FIELDEXPLAIN (FIELDEXPLAIN_ID, FIELDEXPLAIN_FIELD) VALUES (:ID, 'MATERIALFLOW')",
                new Dictionary<string, object> { { "ID", explain } });
            foreach (var value in new[] { Tuple.Create(0, -1, "一级"), Tuple.Create(1, explain, "二级"), Tuple.Create(2, -1, "其他") })
            {
                // Each enum value is flow plus its index, stored as a string, and the index also
                // sets FIELDENUM_INDEX.
                Sql(transaction, @"INSERT INTO PLATFORM_DICTIONARY.T_FIELDENUM (FIELDENUM_ID, FIELDEXPLAIN_ID, FIELDENUM_PID, FIELDENUM_VALUE, FIELDENUM_NAME, FIELDENUM_INDEX)
                    VALUES (:ID, :EXPLAIN, :PID, :VALUE, :NAME, :IDX)", new Dictionary<string, object> { { "ID", explain + value.Item1 }, { "EXPLAIN", explain },
                    { "PID", value.Item2 }, { "VALUE", (flow + value.Item1).ToString() }, { "NAME", value.Item3 }, { "IDX", value.Item1 } });
            }
        }

        private void Serverpart(Transaction transaction, int id, string name, int index)
        {
            // Every area is placed in the test's own province.
            Sql(transaction, "INSERT INTO MOBILESERVICE_PLATFORM.T_SERVERPART (SERVERPART_ID, SERVERPART_NAME, SERVERPART_INDEX, PROVINCE_CODE) VALUES (:ID, :NAME, :IDX, :P)",
                new Dictionary<string, object> { { "ID", id }, { "NAME", name }, { "IDX", index }, { "P", _Province } });
        }

        private static int Merchant(Transaction transaction, string name)
        {
            int id = TestIds.Next();
            Sql(transaction, "INSERT INTO COOP_MERCHANT.T_MERCHANTS (MERCHANTS_ID, MERCHANTS_NAME) VALUES (:ID, :NAME)",
                new Dictionary<string, object> { { "ID", id }, { "NAME", name } });
            return id;
        }

        private static void Sql(Transaction transaction, string sql, Dictionary<string, object> parameters)
        {
            // Runs the statement through a SUPPLIER entity bound to the transaction, so these raw
            // inserts share its rollback.
            new SUPPLIER(transaction).ExecuteNonQuery(sql, parameters);
        }

        private static string[] Rows(DataTable table, Func<DataRow, object> text)
        {
            // Makes one string per row in table order, so an array assertion checks the row order
            // as well as the values.
            return table.Rows.Cast<DataRow>().Select(r => text(r).ToString()).ToArray();
        }

        private static string Figures(DataRow row, params string[] columns)
        {
            // Prints "-" when the first column is NULL, as for a commodity with no write-off.
            // Otherwise each column is formatted as a decimal with up to two places, such as
            // 169.50 as "169.5" and 113 as "113", joined by "/".
            return row[columns[0]] is DBNull ? "-" : string.Join("/", columns.Select(c => Convert.ToDecimal(row[c]).ToString("0.##")));
        }
    }
}
