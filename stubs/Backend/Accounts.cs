// Stand-in for the streaming platform's server: the account routes (log in, register, profile and
// billing address, the user's products, CMS texts, countries and location, agreements and the
// user's consents, password reset).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
	static class Accounts
	{
		public sealed record Credentials(string Email, string Password);

		public sealed record Registration(string Email, string Password, Dictionary<string, bool> Consents, BillingAddress BillingAddress);

		public sealed record ResetRequest(string Email);

		public static void Map(WebApplication app, BackendState state)
		{
			app.MapPost("/api/auth/login", (Credentials credentials) =>
			{
				lock (state.Lock)
				{
					var user = state.FindUser(credentials.Email);
					if (user == null || user.Password != credentials.Password)
						return Answers.Error(StatusCodes.Status401Unauthorized, "Wrong e-mail or password.");
					return Results.Json(new { token = state.OpenSession(user) }, BackendServer.Json);
				}
			});

			app.MapPost("/api/users", (Registration registration) =>
			{
				lock (state.Lock)
				{
					if (string.IsNullOrWhiteSpace(registration.Email) || string.IsNullOrWhiteSpace(registration.Password))
						return Answers.Error(StatusCodes.Status400BadRequest, "E-mail and password are required.");
					if (state.FindUser(registration.Email) != null)
						return Answers.Error(StatusCodes.Status409Conflict, "This e-mail is already registered.");
					var missing = state.Agreements.Where(a => a.Required && !(registration.Consents?.GetValueOrDefault(a.Codename) ?? false)).Select(a => a.Codename).ToList();
					if (missing.Count > 0)
						return Answers.Error(StatusCodes.Status400BadRequest, "Required agreements not accepted: " + string.Join(", ", missing));
					var user = new User
					{
						Email = registration.Email,
						Password = registration.Password,
						Consents = new Dictionary<string, bool>(registration.Consents ?? new Dictionary<string, bool>()),
						BillingAddress = string.IsNullOrEmpty(registration.BillingAddress?.CountryCode) ? null : registration.BillingAddress
					};
					state.Users.Add(user);
					return Results.Json(new { token = state.OpenSession(user) }, BackendServer.Json);
				}
			});

			app.MapGet("/api/profile", (HttpRequest request) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					return Results.Json(new
					{
						email = user.Email,
						isBillingAddressMissing = string.IsNullOrEmpty(user.BillingAddress?.CountryCode),
						billingAddress = user.BillingAddress,
						wellalix = user.Wellalix,
						products = user.Products.Select(p => new { productCodename = p.ProductCodename })
					}, BackendServer.Json);
				}
			});

			app.MapPut("/api/profile/billing-address", (HttpRequest request, BillingAddress address) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					if (string.IsNullOrEmpty(address.CountryCode) || state.Countries.All(c => c.CountryCode != address.CountryCode))
						return Answers.Error(StatusCodes.Status400BadRequest, "Unknown country.");
					user.BillingAddress = new BillingAddress { CountryCode = address.CountryCode, PostalCode = address.PostalCode };
					return Results.NoContent();
				}
			});

			app.MapGet("/api/user/products", (HttpRequest request) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					return user == null ? Answers.Unauthorized() : Results.Json(user.Products, BackendServer.Json);
				}
			});

			app.MapGet("/api/cms/{codename}", (string codename) =>
			{
				lock (state.Lock)
					return state.CmsPages.TryGetValue(codename, out var page) ? Results.Json(page, BackendServer.Json) : Answers.Error(StatusCodes.Status404NotFound, "No such CMS page.");
			});

			app.MapGet("/api/countries", () =>
			{
				lock (state.Lock)
					return Results.Json(state.Countries, BackendServer.Json);
			});

			app.MapGet("/api/location/country", () =>
			{
				lock (state.Lock)
				{
					var country = state.Countries.FirstOrDefault(c => c.CountryCode == state.LocationCountry);
					return country == null ? Results.NotFound() : Results.Json(country, BackendServer.Json);
				}
			});

			app.MapGet("/api/agreements", () =>
			{
				lock (state.Lock)
					return Results.Json(state.Agreements, BackendServer.Json);
			});

			app.MapGet("/api/consents", (HttpRequest request) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					return user == null ? Answers.Unauthorized() : Results.Json(user.Consents, BackendServer.Json);
				}
			});

			app.MapPut("/api/consents", (HttpRequest request, Dictionary<string, bool> consents) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					var unknown = consents.Keys.Where(codename => state.Agreements.All(a => a.Codename != codename)).ToList();
					if (unknown.Count > 0)
						return Answers.Error(StatusCodes.Status400BadRequest, "Unknown agreements: " + string.Join(", ", unknown));
					foreach (var consent in consents)
						user.Consents[consent.Key] = consent.Value;
					return Results.NoContent();
				}
			});

			app.MapPost("/api/password-reset", (ResetRequest reset) =>
			{
				lock (state.Lock)
				{
					var user = state.FindUser(reset.Email);
					if (user == null)
						return Answers.Error(StatusCodes.Status404NotFound, "No account uses this e-mail.");
					// Nothing is e-mailed in this stub: the reset message is only added to
					// SentMessages and written to the console, so a test reads it from the
					// server's State rather than from an inbox.
					var message = new SentMessage { To = user.Email, Text = "Follow the link in this message to set a new password for your account." };
					state.SentMessages.Add(message);
					Console.WriteLine($"Backend: password reset message sent to {message.To}");
					return Results.NoContent();
				}
			});
		}
	}
}
