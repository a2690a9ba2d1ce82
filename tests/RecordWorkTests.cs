/*
 * Finds each concrete record class in the Business namespace that exposes PropertyObject and runs
 * it through insert, select by key, update, listing and delete, all inside one transaction that is
 * rolled back at the end. RoundTrip fills every modifiable non-key column with a SampleValue,
 * reads the row back by the key that Insert produced, changes the first column and checks that the
 * listing sees the change, then deletes the row. Variant 0 of SampleValue is used for the first
 * write and variant 1 for the update, so the change is always a real one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Business;
using Xunit;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// Record work of every Business record class against the database, so the DDL and the
    /// models are proven to match.
    /// </summary>
    public class RecordWorkTests
    {
        /// <summary>
        /// Classes are picked by shape: same namespace as SUPPLIER, not abstract, and with a
        /// PropertyObject property. Sorting by name fixes the order in which they are exercised.
        /// </summary>
        private static readonly Type[] RecordClasses = typeof(SUPPLIER).Assembly.GetTypes()
            .Where(t => t.Namespace == typeof(SUPPLIER).Namespace && !t.IsAbstract && t.GetProperty("PropertyObject") != null)
            .OrderBy(t => t.Name).ToArray();

        [Fact]
        public void EveryRecordClassSavesLoadsUpdatesListsAndDeletes()
        {
            // This count guards the reflection filter, so an added or renamed record class fails
            // here before any database work is done.
            Assert.Equal(35, RecordClasses.Length);
            Transaction transaction = new Transaction();
            try
            {
                foreach (Type type in RecordClasses)
                {
                    RoundTrip(type, transaction);
                }
            }
            finally
            {
                // Rolling back in finally leaves no rows behind even when one class fails part
                // way. Classes after a failing one are not run.
                transaction.Rollback();
            }
        }

        private static void RoundTrip(Type type, Transaction transaction)
        {
            dynamic record = Activator.CreateInstance(type, transaction);
            object model = record.PropertyObject;
            // The key column name is read from the KeyFieldName constant on the third generic
            // argument of the grandparent type, so this depends on that exact inheritance depth.
            string keyName = (string)type.BaseType.BaseType.GetGenericArguments()[2].GetField("KeyFieldName").GetRawConstantValue();
            // A property counts as a column only if it has a matching Modify_ property. The key is
            // left out because Insert assigns it.
            PropertyInfo[] columns = model.GetType().GetProperties()
                .Where(p => p.Name != keyName && model.GetType().GetProperty("Modify_" + p.Name) != null).ToArray();
            foreach (PropertyInfo column in columns)
            {
                column.SetValue(model, SampleValue(column.PropertyType, 0));
            }
            record.Insert();
            object key = model.GetType().GetProperty(keyName).GetValue(model);
            Assert.True(key != null, type.Name + ": no key after Insert");

            dynamic loaded = Activator.CreateInstance(type, transaction);
            Assert.True(loaded.Select((ValueType)key), type.Name + ": not found by key");
            foreach (PropertyInfo column in columns)
            {
                Assert.True(Equals(column.GetValue(model), column.GetValue(loaded.PropertyObject)), type.Name + "." + column.Name + " did not round-trip");
            }

            // Throws when a class has no modifiable column besides its key.
            PropertyInfo changed = columns[0];
            changed.SetValue(loaded.PropertyObject, SampleValue(changed.PropertyType, 1));
            Assert.True(loaded.Update(), type.Name + ": Update");

            // The WHERE clause is built from the key's text, with null as the second argument.
            // Exactly one row must come back, and it must carry the updated value.
            IList listed = (IList)type.GetMethod("FillCollection").Invoke(record, new object[] { "WHERE " + keyName + " = " + key, null });
            Assert.Single(listed);
            Assert.Equal(SampleValue(changed.PropertyType, 1), changed.GetValue(((dynamic)listed[0]).PropertyObject));

            loaded.Delete();
            Assert.False(loaded.Exists(), type.Name + ": still there after Delete");
        }

        /// <summary>
        /// Maps a column type, nullable or not, to a fixed value, and variant 1 always differs from
        /// variant 0 (int 7 against 8, string "a0" against "a1"). Any other type throws
        /// NotSupportedException naming it, so a new column type makes the round trip fail.
        /// </summary>
        private static object SampleValue(Type type, int variant)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string)) return "a" + variant;
            if (target == typeof(int)) return 7 + variant;
            if (target == typeof(short)) return (short)(3 + variant);
            if (target == typeof(long)) return 20260101120000L + variant;
            if (target == typeof(double)) return 2.5 + variant;
            if (target == typeof(DateTime)) return DateTime.Today.AddHours(9 + variant);
            throw new NotSupportedException(type.Name);
        }
    }
}
