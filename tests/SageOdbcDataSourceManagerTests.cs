/*
 * Tests SageOdbcDataSourceManager by reading the odbc.ini files directly and by connecting through
 * the DSNs it writes. AddConfigureAndRemove runs the shared sequence: add points a DSN at one new
 * file, configure points it at a second, and remove must delete the section and make connecting
 * fail. CreateTableThrough is the probe, because creating F_DOSSIER only succeeds on a file that
 * lacks it, so success after configure shows the DSN has moved. The ODBC collection keeps these
 * tests from running in parallel with the other class that uses the same ini files.
 */
using System;
using System.Data.Odbc;
using System.IO;
using Pro.Sage.Data;
using Pro.Sage.Data.Odbc;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The suite's driver names are registered by stubs/odbc/setup.sh with the stand-in setup library; DSNs go to
	/// the user and system odbc.ini that ODBCINI and ODBCSYSINI point at.
	/// </summary>
	[Collection("ODBC")]
	public class SageOdbcDataSourceManagerTests
	{
		private const string Driver = SageOdbcDataSourceManager.SageComptabilite100DriverName;
		private readonly SageOdbcDataSourceManager _manager = new SageOdbcDataSourceManager();
		private static readonly string UserIni = Environment.GetEnvironmentVariable("ODBCINI");
		private static readonly string SystemIni = Path.Combine(Environment.GetEnvironmentVariable("ODBCSYSINI"), "odbc.ini");

		private static string NewFile(string name)
		{
			// The GUID makes the path unique, and deleting it guarantees the file does not exist
			// yet, so a later File.Exists proves that connecting through the DSN created it.
			var path = Path.Combine(Path.GetTempPath(), $"{name}-{Guid.NewGuid():N}.mae");
			File.Delete(path);
			return path;
		}

		/// <summary>
		/// Creates the same table through the DSN: it succeeds only on a file that does not hold it yet.
		/// </summary>
		private static void CreateTableThrough(string dsn)
		{
			using (var conn = new SageConnection(SageConnectionType.ODBC, string.Format(SageConnection.OdbcConnectionStringFormat, dsn, "", "")))
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					cmd.CommandText = "CREATE TABLE F_DOSSIER (D_RaisonSoc VARCHAR(35))";
					cmd.ExecuteNonQuery();
				}
			}
		}

		private void AddConfigureAndRemove(string dsn, string ini, Func<string, bool> add, Func<string, bool> configure, Func<bool> remove)
		{
			string first = NewFile(dsn), second = NewFile(dsn);

			Assert.True(add(first));
			Assert.Contains($"[{dsn}]", File.ReadAllText(ini));
			// The table is created through the DSN, so the file appearing at first shows the added
			// DSN points there.
			CreateTableThrough(dsn);
			Assert.True(File.Exists(first));

			Assert.True(configure(second));
			// Creating the same table a second time succeeds only because configure switched the
			// DSN to the second, still empty path.
			CreateTableThrough(dsn);
			Assert.True(File.Exists(second));

			Assert.True(remove());
			Assert.DoesNotContain($"[{dsn}]", File.ReadAllText(ini));
			// With the section gone, the DSN name no longer resolves and opening it throws
			// OdbcException.
			Assert.Throws<OdbcException>(() => CreateTableThrough(dsn));
			File.Delete(first);
			File.Delete(second);
		}

		[Fact]
		public void UserDsnIsAddedConfiguredAndRemoved()
		{
			AddConfigureAndRemove("CptaUser", UserIni,
				path => _manager.AddSageUserDsn(Driver, "CptaUser", path),
				path => _manager.ConfigSageUserDsn(Driver, "CptaUser", path),
				() => _manager.RemoveSageUserDsn(Driver, "CptaUser"));
		}

		[Fact]
		public void SystemDsnIsAddedConfiguredAndRemoved()
		{
			AddConfigureAndRemove("CptaSys", SystemIni,
				path => _manager.AddSageSysDsn(Driver, "CptaSys", path),
				path => _manager.ConfigSageSysDsn(Driver, "CptaSys", path),
				() => _manager.RemoveSageSysDsn(Driver, "CptaSys"));
			// A system DSN must leave the user ini untouched.
			Assert.DoesNotContain("[CptaSys]", File.ReadAllText(UserIni));
		}

		[Fact]
		public void TwoAndThreeFileFormsWriteFile2AndFile3BesideDbq()
		{
			Assert.True(_manager.AddSageUserDsn(SageOdbcDataSourceManager.SageGestionCommerciale100DriverName, "GescomDeux", "/data/a.gcm", "/data/a.mae"));
			Assert.True(_manager.AddSageSysDsn(SageOdbcDataSourceManager.SageImmobilisations100DriverName, "ImmoTrois", "/data/b.imo", "/data/b.mae", "/data/b.gcm"));
			try
			{
				// DBQ and Database both carry the first path, followed by FILE2 and, for the
				// three-file form, FILE3 in argument order.
				Assert.Matches(@"\[GescomDeux\]\s+Driver\s*=\s*SAGE Gestion commerciale 100\s+DBQ\s*=\s*/data/a.gcm\s+Database\s*=\s*/data/a.gcm\s+FILE2\s*=\s*/data/a.mae\s", File.ReadAllText(UserIni));
				Assert.Matches(@"\[ImmoTrois\]\s+Driver\s*=\s*SAGE Immobilisations 100\s+DBQ\s*=\s*/data/b.imo\s+Database\s*=\s*/data/b.imo\s+FILE2\s*=\s*/data/b.mae\s+FILE3\s*=\s*/data/b.gcm\s", File.ReadAllText(SystemIni));
			}
			finally
			{
				// Removal sits in finally so that these sections never stay in the shared ini
				// files, even when a match fails.
				_manager.RemoveSageUserDsn(SageOdbcDataSourceManager.SageGestionCommerciale100DriverName, "GescomDeux");
				_manager.RemoveSageSysDsn(SageOdbcDataSourceManager.SageImmobilisations100DriverName, "ImmoTrois");
			}
		}

		[Fact]
		public void UnregisteredDriverIsRefused()
		{
			// An unregistered driver name makes Add return false and write no section.
			Assert.False(_manager.AddSageUserDsn("SAGE Inconnu 100", "Inconnu", NewFile("Inconnu")));
			Assert.DoesNotContain("[Inconnu]", File.ReadAllText(UserIni));
		}
	}
}
