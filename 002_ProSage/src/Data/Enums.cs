/*
 * Column data types that decide how read values are converted, and the two connection kinds.
 */
using System;

namespace Pro.Sage.Data
{
    public enum SageDbType
    {
        Char,
        DateTime,
        Int,
        Numeric,
        SmallDateTime,
        SmallInt,
        VarChar
    }

    public enum SageConnectionType
    {
        ODBC,
        SQLServer
    }
}
