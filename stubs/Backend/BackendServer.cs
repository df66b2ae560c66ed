// Stand-in for the streaming platform's server: an ASP.NET Core minimal-API server on this machine,
// whose state lives in memory, seeded from data.json beside it. Each area of the platform maps its
// routes from a file of its own (Accounts.cs, ...). A user's calls carry the token that logging in
// or registering handed out, as "Authorization: Bearer <token>".
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Backend
{
	public sealed class BackendServer : IDisposable
	{
		public const string DefaultUrl = "http://127.0.0.1:5080/";

		public static readonly JsonSerializerOptions Json = new JsonSerializerOptions(JsonSerializerDefaults.Web);

		readonly WebApplication app;

		BackendServer(WebApplication app, BackendState state)
		{
			this.app = app;
			State = state;
		}

		public BackendState State { get; }

		// The address it listens on, with its port once bound (port 0 takes a free one).
		public string Url => app.Urls.First().TrimEnd('/') + "/";

		public static BackendServer Start(string url, string dataFile = null)
		{
			var state = BackendState.Load(dataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
			var builder = WebApplication.CreateSlimBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.UseUrls(url);
			var app = builder.Build();
			Accounts.Map(app, state);
			Settings.Map(app, state);
			Purchases.Map(app, state);
			Content.Map(app, state);
			app.Start();
			return new BackendServer(app, state);
		}

		public void WaitForShutdown() => app.WaitForShutdown();

		public void Dispose()
		{
			// Off the caller's thread, whose synchronization context may be the app's main looper.
			Task.Run(() => app.StopAsync()).GetAwaiter().GetResult();
			((IDisposable)app).Dispose();
		}
	}

	// Answers of the platform that carry an error message.
	static class Answers
	{
		public static IResult Error(int status, string message) => Results.Json(new { error = message }, BackendServer.Json, statusCode: status);

		public static IResult Unauthorized() => Error(StatusCodes.Status401Unauthorized, "Not logged in.");
	}
}
