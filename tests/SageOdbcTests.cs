/*
 * Runs SageConnection, SageCommand and the object-file and parameter collections against an ODBC
 * data source. xUnit creates a new instance for each test, so the constructor opens the connection
 * and drops and recreates both test tables, and every test starts on empty tables. Run executes
 * SQL with parameters, and NewArticle builds a fully populated ArticleRecord for the insert-based
 * tests.
 */
using System;
using System.Globalization;
using System.Linq;
using Pro.Sage.Data;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Runs against the DSN ProSageTests that run-tests.sh writes: a SQLite file through unixODBC.
	/// </summary>
	[Collection("ODBC")]
	public class SageOdbcTests : IDisposable
	{
		private readonly SageConnection _conn = new SageConnection(SageConnectionType.ODBC, string.Format(SageConnection.OdbcConnectionStringFormat, "ProSageTests", "", ""));

		public SageOdbcTests()
		{
			_conn.Open();
			// Dropping before creating clears leftovers from a previous test or an earlier run.
			Run("DROP TABLE IF EXISTS " + ArticleRecord.Table);
			Run(ArticleRecord.CreateSql);
			Run("DROP TABLE IF EXISTS " + Devise.Table);
			Run(Devise.CreateSql);
		}

		public void Dispose() => _conn.Dispose();

		private int Run(string sql, params SageParameter[] parameters)
		{
			using (var cmd = _conn.CreateCommand())
			{
				cmd.CommandText = sql;
				cmd.Parameters.AddRange(parameters);
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Every declared field except AR_Type is set, and the AR_Rang value is a short to match
		/// its SmallInt field; the reading test expects (short)1 back.
		/// </summary>
		private static ArticleRecord NewArticle(string reference, int stock)
		{
			var article = new ArticleRecord();
			article["AR_Ref"] = reference;
			article["AR_Design Long"] = "ArticleRecord " + reference;
			article["AR_Stock"] = stock;
			article["AR_Rang"] = (short)1;
			article["AR_Prix"] = 9.99m;
			article["AR_Cree"] = new DateTime(2024, 2, 3);
			article["AR_Modif"] = new DateTime(2024, 2, 4);
			return article;
		}

		private static SageParameter Param(string name, SageDbType type, object value) => new SageParameter(name, type, value);

		[Fact]
		public void CommandWritesEachParameterTypeAsTheDriverReadsIt()
		{
			// The current culture uses a comma as decimal separator during the insert. Reading
			// 1234.5 back afterwards shows that the Numeric parameter did not pick up the current
			// culture. The culture is restored in finally so that other tests are not affected.
			var culture = CultureInfo.CurrentCulture;
			var decimalComma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
			decimalComma.NumberFormat.NumberDecimalSeparator = ",";
			CultureInfo.CurrentCulture = decimalComma;
			try
			{
				// The designation holds an apostrophe and a dollar sign to check that both
				// round-trip, and the null Char value must come back as DBNull.
				Assert.Equal(1, Run("INSERT INTO " + ArticleRecord.Table + " (AR_Ref, [AR_Design Long], AR_Type, AR_Stock, AR_Rang, AR_Prix, AR_Cree, AR_Modif) VALUES (@Ref, @Design, @Type, @Stock, @Rang, @Prix, @Cree, @Modif)",
					Param("@Ref", SageDbType.VarChar, "A1"), Param("@Design", SageDbType.VarChar, "L'écran 15$"), Param("@Type", SageDbType.Char, null),
					Param("@Stock", SageDbType.Int, -5), Param("@Rang", SageDbType.SmallInt, 7), Param("@Prix", SageDbType.Numeric, 1234.5m),
					Param("@Cree", SageDbType.DateTime, new DateTime(2024, 2, 3, 10, 30, 0)), Param("@Modif", SageDbType.SmallDateTime, new DateTime(2024, 2, 4))));
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}

			using (var cmd = _conn.CreateCommand())
			{
				// AR_Cree was written at 10:30 but is matched by a midnight parameter and read
				// back as 2024-02-03, so a DateTime parameter reaches this driver without its time
				// of day. AR_Cree < AR_Modif compares 3 February with 4 February.
				cmd.CommandText = "SELECT [AR_Design Long], AR_Type, AR_Stock, AR_Rang, AR_Prix, AR_Cree, AR_Modif FROM " + ArticleRecord.Table + " WHERE AR_Cree = @Cree AND AR_Cree < AR_Modif";
				cmd.Parameters.Add(cmd.CreateParameter("@Cree", SageDbType.DateTime, new DateTime(2024, 2, 3)));
				using (var reader = cmd.ExecuteReader())
				{
					Assert.True(reader.Read());
					Assert.Equal("L'écran 15$", reader[0]);
					Assert.Equal(DBNull.Value, reader[1]);
					Assert.Equal((-5, 7, 1234.5m), (Convert.ToInt32(reader[2]), Convert.ToInt32(reader[3]), Convert.ToDecimal(reader[4])));
					Assert.Equal((new DateTime(2024, 2, 3), new DateTime(2024, 2, 4)), (Convert.ToDateTime(reader[5]), Convert.ToDateTime(reader[6])));
				}
				// Replacing the parameter with 5 February must find nothing, so the match above
				// came from the date and not from an ignored filter.
				cmd.Parameters[0] = cmd.CreateParameter("@Cree", SageDbType.DateTime, new DateTime(2024, 2, 5));
				using (var reader = cmd.ExecuteReader())
					Assert.False(reader.Read());
			}
			_conn.Close();
			Assert.Equal(System.Data.ConnectionState.Closed, _conn.State);
		}

		[Fact]
		public void ObjectFileInsertsUpdatesChangedFieldsByKeyAndDeletes()
		{
			var article = NewArticle("A1", 10);
			article.Insert(_conn);
			// Insert leaves no pending changes, so an Update right after would have nothing to
			// write.
			Assert.False(article.HasUpdates);

			// The clone keeps AR_Ref A1, so its Update writes the new designation to the same row.
			// The later Update on article changes only stock and the free field and must not write
			// its old designation back, so the row ends with "Vis longue", 12 and "rayon 4".
			var sameRow = (ArticleRecord)article.Clone();
			sameRow["AR_Design Long"] = "Vis longue";
			sameRow.Update(_conn);
			article["AR_Stock"] = 12;
			// AR_Libre is a table column outside ArticleRecord's declared fields, so it is added
			// to this one object as a free field and has to be named again when reading back.
			article.AddFreeField(new SageField("AR_Libre", SageDbType.VarChar));
			article.SetFreeFieldValue("AR_Libre", "rayon 4");
			article.Update(_conn);

			var row = SageObjectFileCollection<ArticleRecord>.GetAll(_conn, new[] { new SageField("AR_Libre", SageDbType.VarChar) }).Single();
			Assert.Equal(("Vis longue", 12, "rayon 4"), ((string)row["AR_Design Long"], (int)row["AR_Stock"], (string)row.GetFreeFieldValue("AR_Libre")));

			article.Delete(_conn);
			Assert.Equal(0, SageObjectFileCollection<ArticleRecord>.GetCountAll(_conn));
		}

		[Fact]
		public void ObjectFileWritesInsideATransactionRunInAutocommitUnderOdbc()
		{
			// Both inserts commit, then the deletion of A2 is rolled back. Under ODBC these writes
			// run in autocommit, so the delete stays in place and only A1 remains.
			using (var tran = _conn.BeginTransaction())
			{
				NewArticle("A1", 1).Insert(_conn, tran);
				NewArticle("A2", 2).Insert(_conn, tran);
				tran.Commit();
			}
			using (var tran = _conn.BeginTransaction())
			{
				NewArticle("A2", 2).Delete(_conn, tran);
				tran.Rollback();
			}

			Assert.Equal("A1", SageObjectFileCollection<ArticleRecord>.GetAll(_conn).Single()["AR_Ref"]);
		}

		[Fact]
		public void ObjectFileCollectionReadsTypedRowsAndCounts()
		{
			// With stocks of 3, 8 and 20, the filter AR_Stock > 5 selects A2 and A3.
			foreach (var (reference, stock) in new[] { ("A1", 3), ("A2", 8), ("A3", 20) })
				NewArticle(reference, stock).Insert(_conn);
			// Only A3 gets a value in AR_Libre, so the free field reads null for A2 and "promo"
			// for A3.
			Run("UPDATE " + ArticleRecord.Table + " SET AR_Libre = @Libre WHERE AR_Ref = @Ref", Param("@Libre", SageDbType.VarChar, "promo"), Param("@Ref", SageDbType.VarChar, "A3"));
			var minimum = new[] { Param("@Min", SageDbType.Int, 5) };

			Assert.Equal(3, SageObjectFileCollection<ArticleRecord>.GetAll(_conn).Count);
			// Clauses given to GetByWhere refer to the queried table through the alias T.
			Assert.Equal(new[] { "A3", "A2", "A1" }, SageObjectFileCollection<ArticleRecord>.GetByWhere(_conn, "ORDER BY T.AR_Ref DESC").Select(a => a["AR_Ref"]));
			var stocked = SageObjectFileCollection<ArticleRecord>.GetByWhere(_conn, "WHERE T.AR_Stock > @Min ORDER BY T.AR_Ref", minimum, new[] { new SageField("AR_Libre", SageDbType.VarChar) });
			Assert.Equal(new object[] { null, "promo" }, stocked.Select(a => a.GetFreeFieldValue("AR_Libre")));
			var first = stocked[0];
			// Values come back with the CLR type of their declared field: int for Int, short for
			// SmallInt, decimal for Numeric.
			Assert.Equal(("A2", 8, (short)1, 9.99m), (first["AR_Ref"], first["AR_Stock"], first["AR_Rang"], first["AR_Prix"]));
			Assert.Equal((new DateTime(2024, 2, 3), new DateTime(2024, 2, 4)), (first["AR_Cree"], first["AR_Modif"]));
			Assert.Equal(3, SageObjectFileCollection<ArticleRecord>.GetCountAll(_conn));
			Assert.Equal(2, SageObjectFileCollection<ArticleRecord>.GetCountByWhere(_conn, "WHERE T.AR_Stock > @Min", minimum));
		}

		[Fact]
		public void ObjectParameterCollectionReadsAndCounts()
		{
			foreach (var (code, cours) in new[] { ("EUR", 1m), ("USD", 1.0856m) })
				Run("INSERT INTO " + Devise.Table + " (D_Code, [D_Cours Moyen]) VALUES (@Code, @Cours)", Param("@Code", SageDbType.VarChar, code), Param("@Cours", SageDbType.Numeric, cours));
			var usd = new[] { Param("@Code", SageDbType.VarChar, "USD") };

			// The result is sorted here because GetAll runs with no ORDER BY.
			Assert.Equal(new[] { "EUR", "USD" }, SageObjectParameterCollection<Devise>.GetAll(_conn).Select(d => d.Code).OrderBy(c => c));
			// D_Cours Moyen is NUMERIC(12,4), so 1.0856 keeps all four decimals.
			Assert.Equal(1.0856m, SageObjectParameterCollection<Devise>.GetByWhere(_conn, "WHERE T.D_Code = @Code", usd).Single().Cours);
			Assert.Equal(1, SageObjectParameterCollection<Devise>.GetCountByWhere(_conn, "WHERE T.D_Code = @Code", usd));
			Assert.Equal(2, SageObjectParameterCollection<Devise>.GetCountAll(_conn));
		}
	}
}
