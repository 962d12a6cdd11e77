using System;

namespace Pro.Data
{
    /// <summary>
    /// Bounds of the SQL Server smalldatetime type, which has no SqlTypes counterpart.
    /// </summary>
    public static class SqlSmallDateTime
    {
        public static readonly DateTime MinValue = new DateTime(1900, 1, 1, 0, 0, 0);
        public static readonly DateTime MaxValue = new DateTime(2079, 6, 6, 23, 59, 0);
    }
}
