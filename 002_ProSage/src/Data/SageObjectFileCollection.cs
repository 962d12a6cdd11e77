/*
 * Reads and counts the rows of the table behind a record type T. The shorter overloads forward to
 * one of two full methods. GetByWhere uses a sample T, with the free fields added, to build the
 * SELECT column list. It then creates a new T for each row, adds the same free fields, and copies
 * the non-null column values, converted by field type. GetCountByWhere runs COUNT(*) on the same
 * table and joins the where text in the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Pro.Sage.Data
{
	/// <summary>
	/// T needs a parameterless constructor, because instances are created for the table name, the
	/// column list and every row.
	/// </summary>
	public static class SageObjectFileCollection<T> where T : SageObjectFile, new()
	{
		/// <summary>
		/// The shorter overloads fill missing arguments with null and pass -1 as the timeout, which
		/// leaves the command timeout as it is.
		/// </summary>
		public static List<T> GetAll(SageConnection sageConn)
		{
			return GetAll(sageConn, null, null, -1);
		}

		public static List<T> GetAll(SageConnection sageConn, Int32 timeout)
		{
			return GetAll(sageConn, null, null, timeout);
		}

		public static List<T> GetAll(SageConnection sageConn, IEnumerable<SageField> freeFields)
		{
			return GetAll(sageConn, null, freeFields, -1);
		}

		public static List<T> GetAll(SageConnection sageConn, IEnumerable<SageField> freeFields, Int32 timeout)
		{
			return GetAll(sageConn, null, freeFields, timeout);
		}

		public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran)
		{
			return GetAll(sageConn, sageTran, null, -1);
		}

		public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, Int32 timeout)
		{
			return GetAll(sageConn, sageTran, null, timeout);
		}

		public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, IEnumerable<SageField> freeFields)
		{
			return GetAll(sageConn, sageTran, freeFields, -1);
		}

		public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, IEnumerable<SageField> freeFields, Int32 timeout)
		{
			// Reading all rows is GetByWhere with no where text and no parameters.
			return GetByWhere(sageConn, sageTran, null, null, freeFields, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where)
		{
			return GetByWhere(sageConn, null, where, null, null, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, Int32 timeout)
		{
			return GetByWhere(sageConn, null, where, null, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, IEnumerable<SageField> freeFields)
		{
			return GetByWhere(sageConn, null, where, null, freeFields, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, IEnumerable<SageField> freeFields, Int32 timeout)
		{
			return GetByWhere(sageConn, null, where, null, freeFields, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where)
		{
			return GetByWhere(sageConn, sageTran, where, null, null, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, Int32 timeout)
		{
			return GetByWhere(sageConn, sageTran, where, null, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageField> freeFields)
		{
			return GetByWhere(sageConn, sageTran, where, null, freeFields, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageField> freeFields, Int32 timeout)
		{
			return GetByWhere(sageConn, sageTran, where, null, freeFields, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, IEnumerable<SageParameter> parameters)
		{
			return GetByWhere(sageConn, null, where, parameters, null, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, IEnumerable<SageParameter> parameters, Int32 timeout)
		{
			return GetByWhere(sageConn, null, where, parameters, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields)
		{
			return GetByWhere(sageConn, null, where, parameters, freeFields, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, String where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields, Int32 timeout)
		{
			return GetByWhere(sageConn, null, where, parameters, freeFields, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageParameter> parameters)
		{
			return GetByWhere(sageConn, sageTran, where, parameters, null, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageParameter> parameters, Int32 timeout)
		{
			return GetByWhere(sageConn, sageTran, where, parameters, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields)
		{
			return GetByWhere(sageConn, sageTran, where, parameters, freeFields, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields, Int32 timeout)
		{
			DbDataReader sqlReader = null;
			List<T> lTRetVal = new List<T>();
			// This instance is used only to build the SELECT text and is never returned.
			T tObjExample = new T();

			if (freeFields != null)
			{
				foreach (SageField sCurrentField in freeFields)
				{
					// Free fields are added so that their columns are selected too; AddFreeField
					// stores a clone of each one.
					tObjExample.AddFreeField(sCurrentField);
				}
			}
			string prefix = sageConn.GetSchemaPrefix();
			// For fields Id and Unit Price in table Items, this gives SELECT T.Id,T.[Unit Price]
			// FROM <prefix>Items T. The alias T lets the where text refer to the table.
			string sqlCommand = "SELECT " +
				tObjExample.GetFieldsWithPrefixString(",", "T.") +
				" FROM " + prefix + tObjExample.GetTableName() + " T";
			using (SageCommand sqlCmd = sageConn.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
				if (timeout >= 0)
				{
					sqlCmd.CommandTimeout = timeout;
				}
				// Null or empty where text selects the whole table.
				if ((where == null) ||
						(where.Length == 0))
				{
					sqlCmd.CommandText = sqlCommand;
				}
				else
				{
					// Text that starts with a comma is appended directly, so it can add more
					// tables to the FROM list. Any other text gets a space first, so it can begin
					// with WHERE, a JOIN or ORDER BY.
					if (where.StartsWith(","))
					{
						sqlCmd.CommandText = sqlCommand + where;
					}
					else
					{
						sqlCmd.CommandText = sqlCommand + " " + where;
					}
				}
				if (sageTran != null)
				{
					sqlCmd.Transaction = sageTran;
				}
				// Caller parameters are added as given, and their names must match the
				// placeholders in the where text.
				if (parameters != null)
				{
					sqlCmd.Parameters.AddRange(parameters);
				}
				using (sqlReader = sqlCmd.ExecuteReader())
				{
					// With no rows, the empty list is returned, not null.
					if (sqlReader.HasRows)
					{
						while (sqlReader.Read())
						{
							// A new T for each row keeps rows from sharing field objects.
							T tObjCurrent = new T();

							if (freeFields != null)
							{
								// The free fields are added again, because the sample object used
								// for the column list is not reused.
								foreach (SageField sCurrentField in freeFields)
								{
									tObjCurrent.AddFreeField(sCurrentField);
								}
							}
							foreach (SageField sCurrentField in tObjCurrent.GetFields())
							{
								// The reader is looked up by field name, free fields included. A
								// DBNull column leaves the value that T's constructor set.
								if (sqlReader[sCurrentField.Name] != DBNull.Value)
								{
									// Char and VarChar become string, DateTime and SmallDateTime
									// become DateTime, Int becomes Int32, Numeric becomes decimal
									// and SmallInt becomes Int16. Any other type keeps the
									// reader's object. Convert throws OverflowException when a
									// value is out of range, such as 40000 for Int16.
									switch (sCurrentField.Type)
									{
										case SageDbType.Char:
										case SageDbType.VarChar:
											sCurrentField.Value = Convert.ToString(sqlReader[sCurrentField.Name]);
											break;
										case SageDbType.DateTime:
										case SageDbType.SmallDateTime:
											sCurrentField.Value = Convert.ToDateTime(sqlReader[sCurrentField.Name]);
											break;
										case SageDbType.Int:
											sCurrentField.Value = Convert.ToInt32(sqlReader[sCurrentField.Name]);
											break;
										case SageDbType.Numeric:
											sCurrentField.Value = Convert.ToDecimal(sqlReader[sCurrentField.Name]);
											break;
										case SageDbType.SmallInt:
											sCurrentField.Value = Convert.ToInt16(sqlReader[sCurrentField.Name]);
											break;
										default:
											sCurrentField.Value = sqlReader[sCurrentField.Name];
											break;
									}
								}
							}
							lTRetVal.Add(tObjCurrent);
						}
					}
					sqlReader.Close();
				}
			}

			return lTRetVal;
		}

		public static Int32 GetCountAll(SageConnection sageConn)
		{
			return GetCountAll(sageConn, null, -1);
		}

		public static Int32 GetCountAll(SageConnection sageConn, Int32 timeout)
		{
			return GetCountAll(sageConn, null, timeout);
		}

		public static Int32 GetCountAll(SageConnection sageConn, SageTransaction sageTran)
		{
			return GetCountAll(sageConn, sageTran, -1);
		}

		/// <summary>
		/// Counting all rows is GetCountByWhere with no where text and no parameters.
		/// </summary>
		public static Int32 GetCountAll(SageConnection sageConn, SageTransaction sageTran, Int32 timeout)
		{
			return GetCountByWhere(sageConn, sageTran, null, null, timeout);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, String where)
		{
			return GetCountByWhere(sageConn, null, where, null, -1);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, String where, Int32 timeout)
		{
			return GetCountByWhere(sageConn, null, where, null, timeout);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, String where)
		{
			return GetCountByWhere(sageConn, sageTran, where, null, -1);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, String where, Int32 timeout)
		{
			return GetCountByWhere(sageConn, sageTran, where, null, timeout);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, String where, IEnumerable<SageParameter> parameters)
		{
			return GetCountByWhere(sageConn, null, where, parameters, -1);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, String where, IEnumerable<SageParameter> parameters, Int32 timeout)
		{
			return GetCountByWhere(sageConn, null, where, parameters, timeout);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageParameter> parameters)
		{
			return GetCountByWhere(sageConn, sageTran, where, parameters, -1);
		}

		public static Int32 GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, String where, IEnumerable<SageParameter> parameters, Int32 timeout)
		{
			// A new T is created only to get the table name. The alias T matches the one
			// GetByWhere uses, so the same where text works for both.
			String sqlCommand = "SELECT COUNT(*) FROM " + sageConn.GetSchemaPrefix() + new T().GetTableName() + " T";

			using (SageCommand sqlCmd = sageConn.CreateCommand())
			{
				sqlCmd.CommandType = CommandType.Text;
				if (timeout >= 0)
				{
					sqlCmd.CommandTimeout = timeout;
				}
				// Where text is joined exactly as in GetByWhere.
				if ((where == null) ||
						(where.Length == 0))
				{
					sqlCmd.CommandText = sqlCommand;
				}
				else
				{
					if (where.StartsWith(","))
					{
						sqlCmd.CommandText = sqlCommand + where;
					}
					else
					{
						sqlCmd.CommandText = sqlCommand + " " + where;
					}
				}
				if (sageTran != null)
				{
					sqlCmd.Transaction = sageTran;
				}
				if (parameters != null)
				{
					sqlCmd.Parameters.AddRange(parameters);
				}
				// The unboxing cast needs the scalar to be a boxed Int32; any other type, such as
				// Int64, throws InvalidCastException.
				return (Int32)sqlCmd.ExecuteScalar();
			}
		}
	}
}
