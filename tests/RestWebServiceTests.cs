/*
 * Runs the RestWebService helpers against LocalHttpServer. ArticleService opens up the inherited
 * request and execute methods, and Respond looks each path up in Routes. The tests cover JSON
 * request bodies, the different ways a result can be read, and which exception and message each
 * error status produces.
 */
using System;
using System.Collections.Generic;
using Keygen.WebClient;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace Tests
{
	public class RestWebServiceTests
	{
		private class Article
		{
			public string Reference { get; set; }
			public string Designation { get; set; }
			public DateTime DateModification { get; set; }
		}

		private class ArticleService : RestWebService
		{
			/// <summary>
			/// Gives the inherited GetRequest the test server's base address, so the paths below
			/// reach the local listener.
			/// </summary>
			public ArticleService(string address) { WebAddress = address; }
			public string Text(string path) => Execute(GetRequest(path, Method.GET));
			public byte[] Raw(string path) => ExecuteRaw(GetRequest(path, Method.GET));
			public T Typed<T>(string path) where T : new() => Execute<T>(GetRequest(path, Method.GET));
			public JToken Json(string path) => ExecuteJson(GetRequest(path, Method.GET));
			public T Field<T>(string path, string field) where T : class => ExecuteJson<T>(GetRequest(path, Method.GET), field);
			public void Post(string path, object body)
			{
				var request = GetRequest(path, Method.POST);
				request.AddJsonBody(body);
				Execute(request);
			}
		}

		/// <summary>
		/// The error bodies differ on purpose: a message under Message, message, Error or error, an
		/// empty body, HTML, or a JSON array. The theory below then shows that 401, 502, 504 and
		/// 409 take their text from the body, while 403, 503, 400 and 500 fall back to fixed text.
		/// </summary>
		private static readonly Dictionary<string, (int, string)> Routes = new Dictionary<string, (int, string)>
		{
			["/articles/BAAR01"] = (200, "{\"Reference\":\"BAAR01\",\"Designation\":\"Bague argent\",\"DateModification\":\"2030-01-31T00:00:00Z\"}"),
			["/wrapped"] = (200, "{\"data\":{\"Reference\":\"BAAR02\"}}"),
			["/401"] = (401, "{\"Message\":\"jeton expiré\"}"),
			["/403"] = (403, ""),
			["/502"] = (502, "{\"message\":\"passerelle\"}"),
			["/503"] = (503, "<html>down</html>"),
			["/504"] = (504, "{\"error\":\"délai\"}"),
			["/400"] = (400, "[1,2]"),
			["/409"] = (409, "{\"Error\":\"conflit\"}"),
			["/500"] = (500, ""),
		};

		/// <summary>
		/// Unknown paths get 404 with an empty body, and the readers test expects Json and Field to
		/// return null for such a path.
		/// </summary>
		private static (int, string) Respond(string path) => Routes.TryGetValue(path, out var r) ? r : (404, "");

		[Fact]
		public void JsonBodyLeavesNullsOutAndWritesUtcIsoDates()
		{
			using (var server = new LocalHttpServer(Respond))
			{
				// UTC noon is converted to local time before posting, and the expected body shows
				// it written back as 2030-01-31T12:00:00Z whatever the machine's time zone.
				// Designation is left null and must be absent from the body.
				var modification = new DateTime(2030, 1, 31, 12, 0, 0, DateTimeKind.Utc).ToLocalTime();
				new ArticleService(server.Address).Post("/articles", new Article { Reference = "BAAR01", DateModification = modification });

				Assert.Equal("{\"Reference\":\"BAAR01\",\"DateModification\":\"2030-01-31T12:00:00Z\"}", server.LastBody);
			}
		}

		[Fact]
		public void ReadsResultsAsTextBytesObjectsAndJson()
		{
			using (var server = new LocalHttpServer(Respond))
			{
				var service = new ArticleService(server.Address);

				Assert.Equal(Routes["/articles/BAAR01"].Item2, service.Text("/articles/BAAR01"));
				// Raw must return exactly the UTF-8 bytes of the canned body, accents included.
				Assert.Equal(System.Text.Encoding.UTF8.GetBytes(Routes["/articles/BAAR01"].Item2), service.Raw("/articles/BAAR01"));
				var article = service.Typed<Article>("/articles/BAAR01");
				Assert.Equal(("BAAR01", "Bague argent"), (article.Reference, article.Designation));
				Assert.Equal("Bague argent", (string)service.Json("/articles/BAAR01")["Designation"]);
				Assert.Null(service.Json("/absent"));
				// /wrapped nests the article under "data", and Field reads that property and maps
				// it to Article, which gives BAAR02.
				Assert.Equal("BAAR02", service.Field<Article>("/wrapped", "data").Reference);
				Assert.Null(service.Field<Article>("/absent", "data"));
			}
		}

		[Theory]
		[InlineData("/401", typeof(WebAuthException), "jeton expiré")]
		[InlineData("/403", typeof(WebAuthException), "Erreur d'authentification client.")]
		[InlineData("/502", typeof(WebConnectionException), "passerelle")]
		[InlineData("/503", typeof(WebConnectionException), "Connexion invalide au service Web.")]
		[InlineData("/504", typeof(WebConnectionException), "délai")]
		[InlineData("/400", typeof(InvalidOperationException), "Requête invalide.")]
		[InlineData("/409", typeof(InvalidOperationException), "conflit")]
		[InlineData("/500", typeof(InvalidOperationException), "Erreur de service Web interne.")]
		public void ErrorStatusesThrowTheirExceptionWithTheBodyMessageOrTheFixedText(string path, Type expected, string message)
		{
			using (var server = new LocalHttpServer(Respond))
			{
				// Record.Exception captures the exception so that both its exact type
				// (Assert.IsType does not accept subclasses) and its message can be checked.
				var error = Record.Exception(() => new ArticleService(server.Address).Text(path));

				Assert.IsType(expected, error);
				Assert.Equal(message, error.Message);
			}
		}
	}
}
