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
		private class Licence
		{
			public string Key { get; set; }
			public string Owner { get; set; }
			public DateTime Expiry { get; set; }
		}

		private class LicenceService : RestWebService
		{
			public LicenceService(string address) { WebAddress = address; }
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

		private static readonly Dictionary<string, (int, string)> Routes = new Dictionary<string, (int, string)>
		{
			["/licence"] = (200, "{\"Key\":\"K-1\",\"Owner\":\"Dupont\",\"Expiry\":\"2030-01-31T00:00:00Z\"}"),
			["/wrapped"] = (200, "{\"data\":{\"Key\":\"K-2\"}}"),
			["/401"] = (401, "{\"Message\":\"jeton expiré\"}"),
			["/403"] = (403, ""),
			["/502"] = (502, "{\"message\":\"passerelle\"}"),
			["/503"] = (503, "<html>down</html>"),
			["/504"] = (504, "{\"error\":\"délai\"}"),
			["/400"] = (400, "[1,2]"),
			["/409"] = (409, "{\"Error\":\"conflit\"}"),
			["/500"] = (500, ""),
		};

		private static (int, string) Respond(string path) => Routes.TryGetValue(path, out var r) ? r : (404, "");

		[Fact]
		public void JsonBodyLeavesNullsOutAndWritesUtcIsoDates()
		{
			using (var server = new LocalHttpServer(Respond))
			{
				var expiry = new DateTime(2030, 1, 31, 12, 0, 0, DateTimeKind.Utc).ToLocalTime();
				new LicenceService(server.Address).Post("/licence", new Licence { Key = "K-1", Expiry = expiry });

				Assert.Equal("{\"Key\":\"K-1\",\"Expiry\":\"2030-01-31T12:00:00Z\"}", server.LastBody);
			}
		}

		[Fact]
		public void ReadsResultsAsTextBytesObjectsAndJson()
		{
			using (var server = new LocalHttpServer(Respond))
			{
				var service = new LicenceService(server.Address);

				Assert.Equal(Routes["/licence"].Item2, service.Text("/licence"));
				Assert.Equal(System.Text.Encoding.UTF8.GetBytes(Routes["/licence"].Item2), service.Raw("/licence"));
				var licence = service.Typed<Licence>("/licence");
				Assert.Equal(("K-1", "Dupont"), (licence.Key, licence.Owner));
				Assert.Equal("Dupont", (string)service.Json("/licence")["Owner"]);
				Assert.Null(service.Json("/absent"));
				Assert.Equal("K-2", service.Field<Licence>("/wrapped", "data").Key);
				Assert.Null(service.Field<Licence>("/absent", "data"));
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
				var error = Record.Exception(() => new LicenceService(server.Address).Text(path));

				Assert.IsType(expected, error);
				Assert.Equal(message, error.Message);
			}
		}
	}
}
