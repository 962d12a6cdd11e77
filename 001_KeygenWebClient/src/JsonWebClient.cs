/*
 * Sends REST requests and turns their responses into text, raw bytes or parsed JSON. GetRequest
 * attaches the shared JsonNetSerializer. ExecuteRequest builds a fresh client when none is passed,
 * runs the call and hands the response to CheckResponse. CheckResponse throws for failed status
 * codes, using any message the server put in a JSON body. A 404 is let through, and ExecuteJson
 * maps it to null.
 */
using System;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using RestSharp.Deserializers;
using RestSharp.Serialization;
using RestSharp.Serializers;
using Proconsult.Core;
using Proconsult.Core.Extensions;

namespace Keygen.WebClient
{
	/// <summary>
	/// Sérialiseur pour un service Web REST qui échange des données en format "application/json".
	/// </summary>
	public class JsonNetSerializer : IRestSerializer
	{
		public const string JsonContent = "application/json";

		public string ContentType { get; set; } = JsonContent;

		/// <summary>
		/// Null properties are left out, and dates are written as ISO strings in UTC.
		/// </summary>
		public JsonSerializerSettings Settings { get; set; } = new JsonSerializerSettings
		{
			Formatting = Formatting.None,
			NullValueHandling = NullValueHandling.Ignore,
			DateFormatHandling = DateFormatHandling.IsoDateFormat,
			DateTimeZoneHandling = DateTimeZoneHandling.Utc
		};

		public DataFormat DataFormat => DataFormat.Json;

		public string[] SupportedContentTypes { get; } = {JsonContent, "text/json", "text/x-json", "text/javascript", "*+json"};

		public string Serialize(object obj) => JsonConvert.SerializeObject(obj, Settings);

		[Obsolete] 
		public string Serialize(Parameter parameter) => JsonConvert.SerializeObject(parameter.Value, Settings);

		public T Deserialize<T>(IRestResponse response) => JsonConvert.DeserializeObject<T>(response.Content, Settings);

		/// <summary>
		/// One shared instance is used by every request from GetRequest, so changing its Settings
		/// changes all of them.
		/// </summary>
		public static JsonNetSerializer Default = new JsonNetSerializer();
	}

	/// <summary>
	/// Base de gestion de connexion à un service Web REST.
	/// </summary>
	public abstract class RestWebService
	{
		#region GESTION 

		public string WebAddress { get; set; }

		/// <summary>
		/// A new client is built for each call, so any setting made in InitializeClient applies to
		/// that call alone.
		/// </summary>
		protected RestClient GetClient()
		{
			var client = new RestClient(WebAddress);
			InitializeClient(client);
			return client;
		}

		protected virtual void InitializeClient(RestClient client)
		{
			// These values are in milliseconds: 60 seconds for the request and 5 minutes for
			// reading and writing.
			client.Timeout = 60000;
			client.ReadWriteTimeout = 300000;
		}

		protected RestRequest GetRequest(string source, Method method)
		{
			var request = new RestRequest(source, method) {JsonSerializer = JsonNetSerializer.Default};
			// The override hook runs after the serializer is set, so a subclass can add headers or
			// replace it.
			InitializeRequest(request);
			return request;
		}

		protected virtual void InitializeRequest(RestRequest request)
		{
		}

		#endregion

		#region EXECUTION : Core

		/// <summary>
		/// Any failure except 404 throws inside CheckResponse, so callers only see a successful or
		/// not-found response.
		/// </summary>
		protected virtual IRestResponse ExecuteRequest(IRestRequest request, IRestClient client = null)
		{
			client = client ?? GetClient();
			var response = client.Execute(request);
			CheckResponse(response);
			return response;
		}

		protected byte[] ExecuteRaw(IRestRequest request)
		{
			var response = ExecuteRequest(request);
			return response.RawBytes;
		}

		protected string Execute(IRestRequest request)
		{
			var response = ExecuteRequest(request);
			return response.Content;
		}

		protected T Execute<T>(IRestRequest request) where T : new()
		{
			var json = Execute(request);
			return JsonConvert.DeserializeObject<T>(json);
		}

		protected void Execute(string source, Method method) => Execute(GetRequest(source, method));

		#endregion

		#region EXECUTION : GET, JSON, Error

		protected JToken ExecuteJson(IRestRequest request, IRestClient client = null)
		{
			var response = ExecuteRequest(request, client);
			// A missing resource gives null rather than an exception.
			if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return null;
			return GetJson(response);
		}

		protected T ExecuteJson<T>(IRestRequest request, string field = null) where T : class
		{
			var json = ExecuteJson(request);
			if (!string.IsNullOrEmpty(field))
				json = json?[field];
			return json?.ToObject<T>();
		}

		protected static void CheckResponse(IRestResponse response)
		{
			// Pas d'erreur !
			if (response.IsSuccessful || response.StatusCode == System.Net.HttpStatusCode.NotFound) return;

			// Récupère une description d'erreur pour une exception
			var errorMessage = GetJsonError(response);
			// The server's message comes first, and the transport error text from RestSharp is
			// used only when the body has none.
			var message = errorMessage.ReplaceEmpty(response.ErrorMessage);

			// Générer une exception personnalisé
			switch (response.StatusCode)
			{
				case System.Net.HttpStatusCode.Unauthorized: 
				case System.Net.HttpStatusCode.Forbidden: 
					throw new WebAuthException(message);
				case System.Net.HttpStatusCode.BadGateway: 
				case System.Net.HttpStatusCode.ServiceUnavailable: 
				case System.Net.HttpStatusCode.GatewayTimeout: 
					throw new WebConnectionException(message);
				case System.Net.HttpStatusCode.BadRequest: 
					throw new InvalidOperationException(message.ReplaceEmpty("Requête invalide."));
				default: 
					throw new InvalidOperationException(message.ReplaceEmpty("Erreur de service Web interne."));
			}
		}

		protected static JToken GetJson(IRestResponse response)
		{
			var content = response.Content;
			if (string.IsNullOrEmpty(content)) return null;
			try
			{
				return JToken.Parse(content);
			}
			catch
			{
				// A non-JSON body, such as an HTML error page, gives null instead of throwing.
				return null; // Si erreur on a pas un JSON
			}
		}

		protected static string GetJsonError(IRestResponse response) => GetJsonError(GetJson(response));

		protected static string GetJsonError(JToken json)
		{
			if (json == null) return null;
			try
			{
				// The four keys are tried in order and the first non-null one wins. A non-string
				// value or an array body throws, which is caught below and gives null.
				return (string)json["Message"] ??
				       (string)json["message"] ??
				       (string)json["error"] ??
				       (string)json["Error"];
			}
			catch
			{
				return null; // Si erreur on a pas un JSON
			}
		}

		#endregion
	}
}
