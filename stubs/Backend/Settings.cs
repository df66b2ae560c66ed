// Stand-in for the streaming platform's server: the routes of the settings page (the parental PIN's
// check and change, the password's change, deleting the account, logging out, and the codes with
// which a TV is logged in to a user's account).
using System;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
	static class Settings
	{
		public sealed record PinCheck(string Pin);

		public sealed record Change(string OldValue, string NewValue);

		public sealed record TvLink(string Code);

		public static void Map(WebApplication app, BackendState state)
		{
			app.MapPost("/api/pin/check", (HttpRequest request, PinCheck check) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					return user.Pin == check.Pin ? Results.NoContent() : Answers.Error(StatusCodes.Status403Forbidden, "Wrong PIN.");
				}
			});

			app.MapPut("/api/pin", (HttpRequest request, Change change) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					if (user.Pin != change.OldValue)
						return Answers.Error(StatusCodes.Status403Forbidden, "Wrong PIN.");
					if (string.IsNullOrEmpty(change.NewValue) || !change.NewValue.All(char.IsAsciiDigit))
						return Answers.Error(StatusCodes.Status400BadRequest, "The PIN takes digits only.");
					user.Pin = change.NewValue;
					return Results.NoContent();
				}
			});

			app.MapPut("/api/password", (HttpRequest request, Change change) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					if (user.Password != change.OldValue)
						return Answers.Error(StatusCodes.Status403Forbidden, "Wrong password.");
					if (string.IsNullOrWhiteSpace(change.NewValue))
						return Answers.Error(StatusCodes.Status400BadRequest, "The new password is empty.");
					user.Password = change.NewValue;
					return Results.NoContent();
				}
			});

			// Deletes the account of the logged-in user once its e-mail and password are given again.
			app.MapPost("/api/account/delete", (HttpRequest request, Accounts.Credentials credentials) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					if (!string.Equals(user.Email, credentials.Email, StringComparison.OrdinalIgnoreCase) || user.Password != credentials.Password)
						return Answers.Error(StatusCodes.Status403Forbidden, "Wrong e-mail or password.");
					state.Users.Remove(user);
					foreach (var token in state.Sessions.Where(session => session.Value == user.Email).Select(session => session.Key).ToList())
						state.Sessions.Remove(token);
					return Results.NoContent();
				}
			});

			app.MapPost("/api/auth/logout", (HttpRequest request) =>
			{
				lock (state.Lock)
				{
					var header = request.Headers.Authorization.ToString();
					if (header.StartsWith("Bearer ", StringComparison.Ordinal))
						state.Sessions.Remove(header.Substring("Bearer ".Length));
					return Results.NoContent();
				}
			});

			// A TV asks for a code to show; the user types it into the app, which links the TV.
			app.MapPost("/api/tv/codes", (TvCode tv) =>
			{
				lock (state.Lock)
				{
					var code = new TvCode { Tv = tv.Tv, Code = RandomNumberGenerator.GetInt32(1_000_000).ToString("D6") };
					state.TvCodes.Add(code);
					return Results.Json(new { code = code.Code }, BackendServer.Json);
				}
			});

			app.MapPost("/api/tv/link", (HttpRequest request, TvLink link) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					var code = state.TvCodes.FirstOrDefault(c => c.Code == link.Code && c.UserEmail == null);
					if (code == null)
						return Answers.Error(StatusCodes.Status404NotFound, "No TV waits with this code.");
					code.UserEmail = user.Email;
					Console.WriteLine($"Backend: {code.Tv} logged in as {user.Email}");
					return Results.NoContent();
				}
			});
		}
	}
}
