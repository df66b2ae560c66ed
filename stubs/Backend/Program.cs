// Stand-in for the streaming platform's server: runs BackendServer on the address that the app's
// settings name (ZALMERO_BACKEND_URL overrides it) until the process is stopped.
using System;

namespace Backend
{
	public static class Program
	{
		public static void Main()
		{
			var url = Environment.GetEnvironmentVariable("ZALMERO_BACKEND_URL") ?? BackendServer.DefaultUrl;
			using var server = BackendServer.Start(url);
			Console.WriteLine($"Backend listening on {server.Url}");
			server.WaitForShutdown();
		}
	}
}
