using System;

namespace SendRecStorage.Tests
{
    /// <summary>
    /// Ids for the rows a test makes (service areas, merchants, departments, ...), so that tests
    /// running at the same time, or again on the same database, do not see each other's rows.
    /// </summary>
    internal static class TestIds
    {
        private static readonly Random Random = new Random();

        public static int Next()
        {
            lock (Random) return Random.Next(100000, 99999999);
        }
    }
}
