/*
 * Checks SQL text and parameter conversion for SQL Server with no server running. CommandRecorder
 * subscribes to every DiagnosticListener, attaches itself to SqlClient's, and keeps the
 * CommandText of each WriteCommandBefore event. Each command then fails with
 * InvalidOperationException on a connection that was never opened, and the test asserts on what
 * was recorded or on the parameters SageCommand added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using Pro.Sage.Data;
using Xunit;

namespace Tests
{
	/// <summary>
	/// No SQL Server runs here: commands fail on the closed connection, after SqlClient has announced them to its
	/// DiagnosticListener and after SageCommand has added its parameters.
	/// </summary>
	public class SageSqlServerTests
	{
		private sealed class CommandRecorder : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>, IDisposable
		{
			private readonly List<IDisposable> _subscriptions = new List<IDisposable>();
			public readonly List<string> Texts = new List<string>();

			public CommandRecorder() => _subscriptions.Add(DiagnosticListener.AllListeners.Subscribe(this));

			public void OnNext(DiagnosticListener listener)
			{
				// Only SqlClient's listener is of interest, and subscribing to it adds a second
				// subscription that Dispose also releases.
				if (listener.Name == "SqlClientDiagnosticListener")
					_subscriptions.Add(listener.Subscribe(this));
			}

			public void OnNext(KeyValuePair<string, object> e)
			{
				// The event name is matched by its end, and the Command property is read by
				// reflection because the payload type is not referenced here.
				if (e.Key.EndsWith("WriteCommandBefore"))
					Texts.Add(((DbCommand)e.Value.GetType().GetProperty("Command").GetValue(e.Value)).CommandText);
			}

			public void OnCompleted() { }
			public void OnError(Exception error) { }
			public void Dispose() => _subscriptions.ForEach(s => s.Dispose());
		}

		/// <summary>
		/// The connection is built with localhost and BIJOU as format arguments and is never
		/// opened, so every command fails before it leaves the process.
		/// </summary>
		private static SageConnection Connect(string schema) =>
			new SageConnection(SageConnectionType.SQLServer, string.Format(SageConnection.SqlServerConnectionStringFormat, "localhost", "BIJOU"), schema);

		[Fact]
		public void GeneratedSqlCarriesTheSchemaPrefix()
		{
			using (var recorder = new CommandRecorder())
			using (var conn = Connect("dbo"))
			{
				var article = new ArticleRecord();
				article["AR_Ref"] = "A1";
				Assert.Throws<InvalidOperationException>(() => article.Insert(conn));
				Assert.Throws<InvalidOperationException>(() => article.Update(conn));
				Assert.Throws<InvalidOperationException>(() => SageObjectFileCollection<ArticleRecord>.GetCountAll(conn));

				// Columns follow the field order of the ArticleRecord constructor. "AR_Design
				// Long" is bracketed as a column and becomes @AR_Design_Long as a parameter. The
				// UPDATE sets only AR_Ref, the one changed field, and filters on the key. Schema
				// "dbo" becomes the prefix "[dbo].", and a null schema gives an empty prefix.
				Assert.Equal(new[]
				{
					"INSERT INTO [dbo].F_ARTICLE_TEST(AR_Ref,[AR_Design Long],AR_Type,AR_Stock,AR_Rang,AR_Prix,AR_Cree,AR_Modif) VALUES (@AR_Ref,@AR_Design_Long,@AR_Type,@AR_Stock,@AR_Rang,@AR_Prix,@AR_Cree,@AR_Modif)",
					"UPDATE [dbo].F_ARTICLE_TEST SET AR_Ref=@AR_Ref WHERE AR_Ref=@AR_Ref",
					"SELECT COUNT(*) FROM [dbo].F_ARTICLE_TEST T"
				}, recorder.Texts);
				Assert.Equal("", Connect(null).GetSchemaPrefix());
			}
		}

		[Fact]
		public void ParametersGetTheirDbTypeDbNullAndClampedDates()
		{
			using (var conn = Connect(""))
			using (var cmd = conn.CreateCommand())
			{
				// The text only has to be settable, because execution fails before anything
				// reaches a server.
				cmd.CommandText = "UPDATE F_ARTICLE_TEST SET AR_Type = @Type";
				cmd.Parameters.AddRange(new[]
				{
					cmd.CreateParameter("@Char", SageDbType.Char, "A"), cmd.CreateParameter("@VarChar", SageDbType.VarChar, null),
					cmd.CreateParameter("@Int", SageDbType.Int, 4), cmd.CreateParameter("@SmallInt", SageDbType.SmallInt, (short)2),
					cmd.CreateParameter("@Numeric", SageDbType.Numeric, 1.5m), cmd.CreateParameter("@Old", SageDbType.DateTime, DateTime.MinValue),
					cmd.CreateParameter("@Date", SageDbType.DateTime, new DateTime(2024, 2, 3, 10, 30, 0)), cmd.CreateParameter("@SmallOld", SageDbType.SmallDateTime, new DateTime(1899, 12, 31)),
					cmd.CreateParameter("@SmallLate", SageDbType.SmallDateTime, new DateTime(2080, 1, 1))
				});

				Assert.Throws<InvalidOperationException>(() => cmd.ExecuteNonQuery());
				// The second execution must not add the parameters again, since the expected list
				// holds each one once.
				Assert.Throws<InvalidOperationException>(() => cmd.ExecuteNonQuery());

				var added = cmd.Command.Parameters.Cast<DbParameter>().Select(p => (p.ParameterName, p.DbType, p.Value));
				// Char and VarChar map to String, Int to Int32, SmallInt to Int16, Numeric to
				// Decimal, and both date types to DateTime, with null sent as DBNull.
				// DateTime.MinValue is raised to SqlDateTime.MinValue, and SmallDateTime values
				// are clamped between 1900-01-01 and 2079-06-06 23:59.
				Assert.Equal(new (string, DbType, object)[]
				{
					("@Char", DbType.String, "A"), ("@VarChar", DbType.String, DBNull.Value), ("@Int", DbType.Int32, 4), ("@SmallInt", DbType.Int16, (short)2),
					("@Numeric", DbType.Decimal, 1.5m), ("@Old", DbType.DateTime, SqlDateTime.MinValue.Value), ("@Date", DbType.DateTime, new DateTime(2024, 2, 3, 10, 30, 0)),
					("@SmallOld", DbType.DateTime, new DateTime(1900, 1, 1)), ("@SmallLate", DbType.DateTime, new DateTime(2079, 6, 6, 23, 59, 0))
				}, added);
			}
		}
	}
}
