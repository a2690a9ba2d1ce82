/*
 * Passes one service area id through a write and a read. The supplier's SUPPLIER_ID goes into the
 * order, and the order's APPLYPROINST_ID and SUPPLIER_ID go into each line, so each record must be
 * inserted before the next one is built. The reads use their own Transaction, which is opened only
 * after the writes commit.
 */
using System;
using System.RealEstate;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;

namespace SendRecStorage.Example
{
    /// <summary>
    /// The start: saves a supplier and a purchase order with two lines in one transaction,
    /// commits, and prints what the database gives back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Without arguments the area is 1; a first argument that is not a whole number makes
            // int.Parse throw before anything is written.
            int serverpartId = args.Length > 0 ? int.Parse(args[0]) : 1;

            Transaction transaction = new Transaction();
            // The code is "GY" plus the current hour, minute and second, e.g. "GY143005" at
            // 14:30:05, so two runs within the same second build the same code.
            SUPPLIER supplier = new SUPPLIER(transaction)
            {
                SUPPLIER_NAME = "绿源蔬菜配送",
                SUPPLIER_CODE = "GY" + DateTime.Now.ToString("HHmmss"),
                SERVERPART_ID = serverpartId,
                ISVALD = 1
            };
            supplier.Insert();

            // The type is the receipt-from-supplier value, 2000, cast to short for the column.
            APPLYPROINST order = new APPLYPROINST(transaction)
            {
                SERVERPART_ID = serverpartId,
                SUPPLIER_ID = supplier.SUPPLIER_ID,
                APPLYPROINST_NAME = "蔬菜采购",
                APPLYPROINST_TYPE = (short)DictionaryEnum.APPLYPROINST_TYPE.由供应商入库,
                APPLYPROINST_DATE = DateTime.Now
            };
            order.Insert();
            AddLine(order, "白菜", "BC01", 20, 1.5);
            AddLine(order, "土豆", "TD01", 35, 2.2);
            transaction.Commit();

            Transaction read = new Transaction();
            Console.WriteLine("Suppliers of service area " + serverpartId + ":");
            foreach (SUPPLIER item in SUPPLIER.GetListSupplier(read, serverpartId.ToString()))
            {
                Console.WriteLine("  " + item.SUPPLIER_ID + "  " + item.SUPPLIER_CODE + "  " + item.SUPPLIER_NAME);
            }
            // APPLYPROINST_CODE is printed from the reloaded row; the insert above never set it.
            APPLYPROINST saved = new APPLYPROINST(read) { APPLYPROINST_ID = order.APPLYPROINST_ID };
            saved.Select();
            Console.WriteLine("Order " + saved.APPLYPROINST_CODE + " (" + saved.APPLYPROINST_NAME + "), supplier " + saved.SUPPLIER_ID + ":");
            foreach (APPLYCOMMODITY line in new APPLYCOMMODITY(read).FillCollection("WHERE APPLYPROINST_ID = " + saved.APPLYPROINST_ID + " ORDER BY APPLYCOMMODITY_ID"))
            {
                Console.WriteLine("  " + line.COMMODITY_CODE + "  " + line.COMMODITY_NAME + "  " + line.PURCHASE_COUNT + " x " + line.PURCHASE_PRICE + " = " + line.TOTAL_PRICE);
            }
            read.Commit();
        }

        private static void AddLine(APPLYPROINST order, string name, string code, double count, double price)
        {
            new APPLYCOMMODITY(order)
            {
                // Each line's total count is its count and its total price is count × price, e.g.
                // 20 × 1.5 gives 30 and 35 × 2.2 gives 77.
                APPLYPROINST_ID = order.APPLYPROINST_ID,
                SUPPLIER_ID = order.SUPPLIER_ID,
                COMMODITY_NAME = name,
                COMMODITY_CODE = code,
                PURCHASE_COUNT = count,
                PURCHASE_PRICE = price,
                TOTAL_COUNT = count,
                TOTAL_PRICE = count * price
            }.Insert();
        }
    }
}
