/*
 * Holds the first and last moments the SQL Server smalldatetime type can store.
 */
using System;

namespace Pro.Sage.Data
{
    public struct SqlSmallDateTime
    {
        public static readonly DateTime MinValue = new DateTime(1900, 1, 1, 0, 0, 0);
        public static readonly DateTime MaxValue = new DateTime(2079, 6, 6, 23, 59, 0);
    }
}
