/*
 * Serves canned HTTP responses on a loopback port for tests. The constructor finds a free port by
 * briefly binding a TcpListener to port 0, then starts the HttpListener on that prefix, and a
 * background loop answers requests one at a time. Each request body is stored in LastBody before
 * the response is written, so a test can read the payload once its client call returns.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Tests
{
	/// <summary>
	/// HttpListener on 127.0.0.1 answering every request with the status and body that Respond gives for its path.
	/// </summary>
	public sealed class LocalHttpServer : IDisposable
	{
		private readonly HttpListener _listener = new HttpListener();
		private readonly Func<string, (int status, string body)> _respond;

		public string Address { get; }
		public string LastBody { get; private set; }

		public LocalHttpServer(Func<string, (int status, string body)> respond)
		{
			_respond = respond;
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Address = $"http://127.0.0.1:{port}/";
			_listener.Prefixes.Add(Address);
			_listener.Start();
			Task.Run(Loop);
		}

		private async Task Loop()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				// GetContextAsync throws once Dispose closes the listener, and the catch turns
				// that into the end of the loop.
				try { context = await _listener.GetContextAsync(); }
				catch { return; }
				using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
					LastBody = reader.ReadToEnd();
				var (status, body) = _respond(context.Request.Url.AbsolutePath);
				// A null body from the delegate is sent as an empty response.
				var bytes = Encoding.UTF8.GetBytes(body ?? string.Empty);
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		public void Dispose() => _listener.Close();
	}
}
