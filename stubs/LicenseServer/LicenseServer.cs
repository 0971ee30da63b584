// Stands in for the licence web service that the licensing client (008) talks to: an HTTP listener
// on 127.0.0.1 at the port from the settings that refuses every request. It makes no key and passes
// no check.
using System;
using System.Configuration;
using System.Net;
using System.Threading;

public sealed class LicenseServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();

	public LicenseServer(int port)
	{
		Port = port;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
	}

	public int Port { get; }

	/// <summary>Number of requests refused so far.</summary>
	public int Refused { get; private set; }

	public static int ConfiguredPort()
	{
		return int.Parse(ConfigurationManager.AppSettings["Port"] ?? "48561");
	}

	public void Start()
	{
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			Refused++;
			context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
			context.Response.ContentLength64 = 0;
			context.Response.Close();
		}
	}

	public void Dispose()
	{
		listener.Close();
	}

	public static void Main(string[] args)
	{
		int port = args.Length > 0 ? int.Parse(args[0]) : ConfiguredPort();
		using (LicenseServer server = new LicenseServer(port))
		{
			server.Start();
			Console.WriteLine("Licence service stand-in refusing every request on 127.0.0.1:" + port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
