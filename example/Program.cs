using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Keygen.WebClient;
using RestSharp;

namespace Example
{
	internal class LicenceService : RestWebService
	{
		public string Get(string path) => Execute(GetRequest(path, Method.GET));
	}

	internal static class Program
	{
		private static void Main()
		{
			WebClientPart();
		}

		private static void WebClientPart()
		{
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
						var ok = context.Request.Url.AbsolutePath == "/licence";
						var body = Encoding.UTF8.GetBytes(ok ? "{\"key\":\"K-1\",\"valid\":true}" : "{\"Message\":\"Jeton refusé\"}");
						context.Response.StatusCode = ok ? 200 : 401;
						context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
				});

				var service = new LicenceService { WebAddress = address };
				Console.WriteLine("001 GET /licence -> " + service.Get("/licence"));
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
