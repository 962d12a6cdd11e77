/*
 * Declares the table classes the tests use: ArticleRecord, a keyed and updatable SageObjectFile,
 * and Devise, a SageObjectParameter that is only read. Each constructor fills the inherited Fields
 * in column order, which is the order of the generated INSERT columns. CreateSql creates the
 * matching table, and AR_Libre is left out of ArticleRecord's fields so that the tests can use it
 * as a free field.
 */
using System;
using Pro.Sage.Data;

namespace Tests
{
	/// <summary>
	/// A caller's table class: one field of each SageDbType, one name with a space, keyed by AR_Ref.
	/// </summary>
	public class ArticleRecord : SageObjectFile
	{
		public const string Table = "F_ARTICLE_TEST";
		public const string CreateSql = "CREATE TABLE " + Table + " (AR_Ref VARCHAR(18) PRIMARY KEY, [AR_Design Long] VARCHAR(69), AR_Type CHAR(1), AR_Stock INT, AR_Rang SMALLINT, AR_Prix NUMERIC(12,2), AR_Cree DATETIME, AR_Modif SMALLDATETIME, AR_Libre VARCHAR(35))";

		public ArticleRecord()
		{
			foreach (var field in new[]
			{
				new SageField("AR_Ref", SageDbType.VarChar), new SageField("AR_Design Long", SageDbType.VarChar),
				new SageField("AR_Type", SageDbType.Char), new SageField("AR_Stock", SageDbType.Int),
				new SageField("AR_Rang", SageDbType.SmallInt), new SageField("AR_Prix", SageDbType.Numeric),
				new SageField("AR_Cree", SageDbType.DateTime), new SageField("AR_Modif", SageDbType.SmallDateTime)
			})
			{
				Fields.Add(field.Name, field);
			}
			// AR_Ref is the key used in the WHERE of the generated UPDATE.
			Key.Add("AR_Ref");
		}

		private ArticleRecord(ArticleRecord article) : base(article)
		{
		}

		public object this[string name]
		{
			get { return Fields[name].Value; }
			// UpdateField marks the field as changed, and only marked fields go into the UPDATE's
			// SET list, as the SQL Server test shows with AR_Ref alone.
			set { Fields[name].Value = value; UpdateField(name); }
		}

		/// <summary>
		/// The ODBC tests rely on the clone keeping AR_Ref, so that its Update reaches the same
		/// row.
		/// </summary>
		public override object Clone() => new ArticleRecord(this);

		public override string GetTableName() => Table;
	}

	/// <summary>
	/// A caller's read-only parameter table.
	/// </summary>
	public class Devise : SageObjectParameter
	{
		public const string Table = "P_DEVISE_TEST";
		public const string CreateSql = "CREATE TABLE " + Table + " (D_Code VARCHAR(3), [D_Cours Moyen] NUMERIC(12,4))";

		public Devise()
		{
			Fields.Add("D_Code", new SageField("D_Code", SageDbType.VarChar));
			Fields.Add("D_Cours Moyen", new SageField("D_Cours Moyen", SageDbType.Numeric));
		}

		public string Code => (string)Fields["D_Code"].Value;
		/// <summary>
		/// Cours is returned untyped, and the tests compare it with a decimal.
		/// </summary>
		public object Cours => Fields["D_Cours Moyen"].Value;

		public override object Clone() => new Devise();

		public override string GetTableName() => Table;
	}
}
