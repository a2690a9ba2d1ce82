/*
 * Tests that suppliers inserted within a Transaction are listed by service area id, and that
 * rolling back removes them. Each test takes a fresh area id from TestIds so its rows stay apart
 * from other runs.
 */
using System;
using System.Linq;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    public class SupplierTests
    {
        [Fact]
        public void GetListSupplierListsTheSuppliersOfOneServiceAreaInKeyOrder()
        {
            int serverpartId = TestIds.Next();
            Transaction transaction = new Transaction();
            try
            {
                foreach (string name in new[] { "甲", "乙" })
                {
                    new SUPPLIER(transaction) { SUPPLIER_NAME = name, SERVERPART_ID = serverpartId }.Insert();
                }
                // This supplier sits in the next area id, so the listing must leave it out.
                new SUPPLIER(transaction) { SUPPLIER_NAME = "丙", SERVERPART_ID = serverpartId + 1 }.Insert();

                var suppliers = SUPPLIER.GetListSupplier(transaction, serverpartId.ToString());

                Assert.Equal(new[] { "甲", "乙" }, suppliers.Select(s => s.SUPPLIER_NAME));
                // The first listed row has the smaller key, so rows come in key order.
                Assert.True(suppliers[0].SUPPLIER_ID < suppliers[1].SUPPLIER_ID);
                // Empty and null area ids give an empty list, not every row.
                Assert.Empty(SUPPLIER.GetListSupplier(transaction, ""));
                Assert.Empty(SUPPLIER.GetListSupplier(transaction, null));
            }
            finally
            {
                // Rollback sits in finally so inserted rows are undone even when an assertion
                // fails.
                transaction.Rollback();
            }
        }

        [Fact]
        public void RollbackLeavesNoRowBehind()
        {
            int serverpartId = TestIds.Next();
            Transaction transaction = new Transaction();
            SUPPLIER supplier = new SUPPLIER(transaction) { SUPPLIER_NAME = "回滚", SERVERPART_ID = serverpartId };
            supplier.Insert();
            Assert.True(supplier.Exists());
            transaction.Rollback();
            // A second Rollback on the same transaction must not throw.
            transaction.Rollback();

            // The lookup uses a new Transaction, so it sees only rows that outlived the rollback.
            Assert.Empty(SUPPLIER.GetListSupplier(new Transaction(), serverpartId.ToString()));
            // A new object holding just the key checks for the row by its id alone.
            Assert.False(new SUPPLIER { SUPPLIER_ID = supplier.SUPPLIER_ID }.Exists());
        }
    }
}
