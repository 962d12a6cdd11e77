/*
 * Loads the rows of one table into objects of type T and counts them, building SQL text from the
 * table name and field list that a blank T instance reports. Every overload of GetAll, GetByWhere,
 * GetCountAll and GetCountByWhere forwards to one of the two five-argument versions. Along the way
 * it fills in a null transaction, null parameters, a null where clause or a timeout of -1 as
 * defaults. Those two methods create a command from the given connection, attach the optional
 * transaction and parameters, execute it, and dispose of it before returning. Nothing is cached
 * between calls; each call queries the database again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Pro.Sage.Data
{
    /// <summary>
    /// T needs a parameterless constructor because a fresh instance is created both to describe the
    /// table and to hold each row read.
    /// </summary>
    public static class SageObjectParameterCollection<T> where T : SageObjectParameter, new()
    {
        #region GetAll
        public static List<T> GetAll( SageConnection sageConn )
        {
            return SageObjectParameterCollection<T>.GetAll( sageConn, null, -1 );
        }

        public static List<T> GetAll( SageConnection sageConn, int timeout )
        {
            return SageObjectParameterCollection<T>.GetAll( sageConn, null, timeout );
        }

        public static List<T> GetAll( SageConnection sageConn, SageTransaction sageTran )
        {
            return SageObjectParameterCollection<T>.GetAll( sageConn, sageTran, -1 );
        }

        /// <summary>
        /// GetAll is GetByWhere with no where clause, so it selects every row of the table.
        /// </summary>
        public static List<T> GetAll( SageConnection sageConn, SageTransaction sageTran, int timeout )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, sageTran, null, null, timeout );
        }
        #endregion

        #region GetByWhere
        public static List<T> GetByWhere( SageConnection sageConn, string where )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, null, where, null, -1 );
        }

        public static List<T> GetByWhere( SageConnection sageConn, string where, int timeout )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, null, where, null, timeout );
        }

        public static List<T> GetByWhere( SageConnection sageConn, SageTransaction sageTran, string where )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, sageTran, where, null, -1 );
        }

        public static List<T> GetByWhere( SageConnection sageConn, SageTransaction sageTran, string where, int timeout )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, sageTran, where, null, timeout );
        }

        public static List<T> GetByWhere( SageConnection sageConn, string where, IEnumerable<SageParameter> parameters )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, null, where, parameters, -1 );
        }

        public static List<T> GetByWhere( SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, int timeout )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, null, where, parameters, timeout );
        }

        public static List<T> GetByWhere( SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters )
        {
            return SageObjectParameterCollection<T>.GetByWhere( sageConn, sageTran, where, parameters, -1 );
        }

        /// <summary>
        /// Returns one new T per row, in the order the reader yields them, or an empty list when no
        /// rows match; it never returns null. The where text is placed into the SQL as given, while
        /// the values in parameters travel separately through the command's parameter collection.
        /// </summary>
        public static List<T> GetByWhere( SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, int timeout )
        {
            DbDataReader reader = null;
            List<T> result = new List<T>( );
            // This instance supplies only the column list and the table name; the row objects are
            // created separately inside the read loop.
            T tmpObj = new T( );

            // The columns come from the field list with the prefix T., and the table gets the
            // alias T, so text appended after it can refer to the main table as T.
            string query = "SELECT " + tmpObj.GetFieldsWithPrefixString( ",", "T.", false ) + " FROM " + sageConn.GetSchemaPrefix( ) + tmpObj.GetTableName( ) + " T";

            using ( SageCommand cmd = sageConn.CreateCommand( ) )
            {
                cmd.CommandType = CommandType.Text;

                // A negative timeout, such as the -1 the shorter overloads pass, leaves the
                // command's own default timeout in place; zero is passed on as is.
                if ( timeout >= 0 )
                    cmd.CommandTimeout = timeout;

                // A null or empty where clause runs the bare query. Text starting with a comma is
                // appended directly so that it continues the FROM list; for example, ', X WHERE
                // X.K = T.K' gives ...FROM <prefix><table> T, X WHERE X.K = T.K. Any other text,
                // such as 'WHERE T.K = 1', is appended after a single space.
                if ( string.IsNullOrEmpty( where ) )
                {
                    cmd.CommandText = query;
                }
                else if ( where.StartsWith( "," ) )
                {
                    cmd.CommandText = query + where;
                }
                else
                {
                    cmd.CommandText = query + " " + where;
                }


                if ( sageTran != null )
                    cmd.Transaction = sageTran;

                if ( parameters != null )
                    cmd.Parameters.AddRange( parameters );

                // The using block disposes of the reader even if a conversion throws partway
                // through; the exception then propagates and the rows already read are not
                // returned.
                using ( reader = cmd.ExecuteReader() )
                {
                    if ( reader.HasRows )
                    {
                        while ( reader.Read( ) )
                        {
                            T tmp = new T( );

                            // Values are looked up by field name, so each field's Name must match
                            // a result column name; the T. qualifier in the select list does not
                            // appear in result column names.
                            foreach ( SageField fld in tmp.GetFields() )
                            {
                                // A DBNull column leaves the field with whatever value the new T
                                // gave it.
                                if ( reader[ fld.Name ] != DBNull.Value )
                                {
                                    // Each value is converted to the CLR type for its SageDbType:
                                    // string for Char and VarChar, DateTime for both date types,
                                    // and Int32, Decimal or Int16 for Int, Numeric or SmallInt. A
                                    // value out of range, such as 40000 for SmallInt, makes
                                    // Convert.ToInt16 throw OverflowException.
                                    switch ( fld.Type )
                                    {
                                        case SageDbType.Char:
                                        case SageDbType.VarChar:
                                            fld.Value = Convert.ToString( reader[ fld.Name ] );
                                            break;
                                        case SageDbType.DateTime:
                                        case SageDbType.SmallDateTime:
                                            fld.Value = Convert.ToDateTime( reader[ fld.Name ] );
                                            break;
                                        case SageDbType.Int:
                                            fld.Value = Convert.ToInt32( reader[ fld.Name ] );
                                            break;
                                        case SageDbType.Numeric:
                                            fld.Value = Convert.ToDecimal( reader[ fld.Name ] );
                                            break;
                                        case SageDbType.SmallInt:
                                            fld.Value = Convert.ToInt16( reader[ fld.Name ] );
                                            break;
                                        // A type outside the listed enum members is stored exactly
                                        // as the provider returned it.
                                        default:
                                            fld.Value = reader[ fld.Name ];
                                            break;
                                    }
                                }
                            }

                            result.Add( tmp );
                        }
                    }

                    reader.Close( );
                }
            }
            return result;
        }
        #endregion

        #region GetCountAll
        public static int GetCountAll( SageConnection sageConn )
        {
            return SageObjectParameterCollection<T>.GetCountAll( sageConn, null, -1 );
        }

        public static int GetCountAll( SageConnection sageConn, int timeout )
        {
            return SageObjectParameterCollection<T>.GetCountAll( sageConn, null, timeout );
        }

        public static int GetCountAll( SageConnection sageConn, SageTransaction sageTran )
        {
            return SageObjectParameterCollection<T>.GetCountAll( sageConn, sageTran, -1 );
        }

        /// <summary>
        /// GetCountAll counts every row because it passes no where clause.
        /// </summary>
        public static int GetCountAll( SageConnection sageConn, SageTransaction sageTran, int timeout )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, sageTran, null, null, timeout );
        }
        #endregion

        #region GetCountByWhere
        public static int GetCountByWhere( SageConnection sageConn, string where )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, null, where, null, -1 );
        }

        public static int GetCountByWhere( SageConnection sageConn, string where, int timeout )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, null, where, null, timeout );
        }

        public static int GetCountByWhere( SageConnection sageConn, SageTransaction sageTran, string where )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, sageTran, where, null, -1 );
        }

        public static int GetCountByWhere( SageConnection sageConn, SageTransaction sageTran, string where, int timeout )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, sageTran, where, null, timeout );
        }

        public static int GetCountByWhere( SageConnection sageConn, string where, IEnumerable<SageParameter> parameters )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, null, where, parameters, -1 );
        }

        public static int GetCountByWhere( SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, int timeout )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, null, where, parameters, timeout );
        }

        public static int GetCountByWhere( SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters )
        {
            return SageObjectParameterCollection<T>.GetCountByWhere( sageConn, sageTran, where, parameters, -1 );
        }

        /// <summary>
        /// Counts rows with the same FROM text and where handling as GetByWhere, so a clause that
        /// works there gives the matching count here.
        /// </summary>
        public static int GetCountByWhere( SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, int timeout )
        {
            T tmpObj = new T( );
            string query = "SELECT COUNT(*) FROM " + sageConn.GetSchemaPrefix( ) + tmpObj.GetTableName( ) + " T";

            using (SageCommand cmd = sageConn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                if ( timeout >= 0 )
                    cmd.CommandTimeout = timeout;

                if ( string.IsNullOrEmpty( where ) )
                {
                    cmd.CommandText = query;
                }
                else if ( where.StartsWith( "," ) )
                {
                    cmd.CommandText = query + where;
                }
                else
                {
                    cmd.CommandText = query + " " + where;
                }

                if ( sageTran != null )
                    cmd.Transaction = sageTran;

                if ( parameters != null )
                    cmd.Parameters.AddRange( parameters );

                // The unboxing cast needs ExecuteScalar to return a boxed Int32; a null or any
                // other numeric type makes the cast throw.
                return (int)cmd.ExecuteScalar();
            }
        }
        #endregion
    }
}
