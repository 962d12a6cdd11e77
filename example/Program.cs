/*
 * Runs three independent demonstrations in turn, each printing lines tagged 001, 002 or 003. The
 * first sends a REST GET to a local HTTP listener, the second writes client records through an
 * ODBC data source built on a temporary file, and the third serializes a sales document and one of
 * its lines. ArticleService turns a path into a GET request, and TiersRecord maps three F_COMPTET
 * columns to fields addressed by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using Keygen.WebClient;
using Pro.Sage.Data;
using Pro.Sage.Data.Odbc;
using RestSharp;
using WebServices100.Model.DataContract;

namespace Example
{
	internal class ArticleService : RestWebService
	{
		public string Get(string path) => Execute(GetRequest(path, Method.GET));
	}

	internal class TiersRecord : SageObjectFile
	{
		public TiersRecord()
		{
			Fields.Add("CT_Num", new SageField("CT_Num", SageDbType.VarChar));
			Fields.Add("CT_Intitule", new SageField("CT_Intitule", SageDbType.VarChar));
			Fields.Add("CT_Encours", new SageField("CT_Encours", SageDbType.Numeric));
			// CT_Num is declared as the key, matching the PRIMARY KEY column created in
			// DataAccessPart.
			Key.Add("CT_Num");
		}

		private TiersRecord(TiersRecord client) : base(client)
		{
		}

		public object this[string name]
		{
			get => Fields[name].Value;
			set { Fields[name].Value = value; UpdateField(name); }
		}

		/// <summary>
		/// Cloning goes through the private copy constructor, so the copy is a TiersRecord rather
		/// than the base type.
		/// </summary>
		public override object Clone() => new TiersRecord(this);

		public override string GetTableName() => "F_COMPTET";
	}

	internal static class Program
	{
		private static void Main()
		{
			WebClientPart();
			DataAccessPart();
			DataContractPart();
		}

		private static void DataContractPart()
		{
			var document = new DocumentVente(TypeDocument.FactureVente) { NumeroDocument = "FA00012", Date = new DateTime(2026, 12, 14), NumeroTiers = "CARAT" };
			var ligne = new LigneArticle(TypeDocument.FactureVente) { NumeroDocument = document.NumeroDocument, RefArticle = "BAAR01", Quantite = 2m, PrixUnitaire = 45.5m };
			var settings = new System.Xml.XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };
			using (var stream = new MemoryStream())
			{
				// The writer must be disposed before ToArray, or its buffered output never reaches
				// the stream. UTF8Encoding(false) keeps a byte-order mark out of the printed text.
				using (var writer = System.Xml.XmlWriter.Create(stream, settings))
					new DataContractSerializer(typeof(Document)).WriteObject(writer, document);
				Console.WriteLine("003 Document:\n" + Encoding.UTF8.GetString(stream.ToArray()));
				stream.Position = 0;
				// The serializer is declared for the base Document, so the cast to DocumentVente
				// works only if the concrete type is recovered from the written XML.
				var read = (DocumentVente)new DataContractSerializer(typeof(Document)).ReadObject(stream);
				Console.WriteLine($"003 read back: {read.GetType().Name} {read.TypeDocument} {read.NumeroDocument} {read.Date:yyyy-MM-dd} {read.NumeroTiers}");
			}
			var xml = new StringBuilder();
			using (var writer = System.Xml.XmlWriter.Create(xml, settings))
				new DataContractSerializer(typeof(LigneDocument)).WriteObject(writer, ligne);
			Console.WriteLine("003 LigneDocument:\n" + xml);
		}

		private static void DataAccessPart()
		{
			var file = Path.Combine(Path.GetTempPath(), "example.mae");
			// File.Delete does nothing when the file is absent. Removing an earlier file lets
			// CREATE TABLE start from an empty file.
			File.Delete(file);
			var manager = new SageOdbcDataSourceManager();
			manager.AddSageUserDsn(SageOdbcDataSourceManager.SageGestionCommerciale100DriverName, "ProSageExample", file);
			using (var conn = new SageConnection(SageConnectionType.ODBC, string.Format(SageConnection.OdbcConnectionStringFormat, "ProSageExample", "", "")))
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					cmd.CommandText = "CREATE TABLE F_COMPTET (CT_Num VARCHAR(17) PRIMARY KEY, CT_Intitule VARCHAR(69), CT_Encours NUMERIC(12,2))";
					cmd.ExecuteNonQuery();
				}
				foreach (var (num, intitule) in new[] { ("CARAT", "Carat SA"), ("DURAND", "Durand et fils") })
				{
					// Each client is inserted with CT_Encours 0 and then set to 1500.5 through the
					// indexer before Update, so the printed DURAND row shows whatever amount
					// Update stored.
					var client = new TiersRecord { ["CT_Num"] = num, ["CT_Intitule"] = intitule, ["CT_Encours"] = 0m };
					client.Insert(conn);
					client["CT_Encours"] = 1500.5m;
					client.Update(conn);
				}
				// Single() throws unless exactly one row matches. CT_Num is the primary key, so
				// DURAND can match at most one row.
				var found = SageObjectFileCollection<TiersRecord>.GetByWhere(conn, "WHERE T.CT_Num = @Num", new[] { new SageParameter("@Num", SageDbType.VarChar, "DURAND") }).Single();
				Console.WriteLine($"002 DSN ProSageExample ({file}): {found["CT_Num"]} {found["CT_Intitule"]} encours {found["CT_Encours"]}, {SageObjectFileCollection<TiersRecord>.GetCountAll(conn)} clients");
			}
			manager.RemoveSageUserDsn(SageOdbcDataSourceManager.SageGestionCommerciale100DriverName, "ProSageExample");
		}

		private static void WebClientPart()
		{
			// Port 0 lets the OS pick a free port. The probe is stopped at once so the
			// HttpListener can bind that port; the trailing slash in the address is required for
			// HttpListener prefixes.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var address = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
			probe.Stop();
			using (var listener = new HttpListener())
			{
				listener.Prefixes.Add(address);
				listener.Start();
				Task.Run(() =>
				{
					while (listener.IsListening)
					{
						var context = listener.GetContext();
						// Only the exact path /articles/BAAR01 gets a 200 with an article body;
						// every other path gets a 401 with a message body.
						var ok = context.Request.Url.AbsolutePath == "/articles/BAAR01";
						var body = Encoding.UTF8.GetBytes(ok ? "{\"reference\":\"BAAR01\",\"designation\":\"Bague argent\",\"prix\":12.5}" : "{\"Message\":\"Jeton refusé\"}");
						context.Response.StatusCode = ok ? 200 : 401;
						context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
				});

				var service = new ArticleService { WebAddress = address };
				Console.WriteLine("001 GET /articles/BAAR01 -> " + service.Get("/articles/BAAR01"));
				// The 401 for /secret is expected to surface as WebConnectionException, and any
				// other exception type escapes Main.
				try
				{
					service.Get("/secret");
				}
				catch (WebConnectionException e)
				{
					Console.WriteLine($"001 GET /secret -> {e.GetType().Name}: {e.Message}");
				}
			}
		}
	}
}
