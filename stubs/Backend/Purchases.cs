// Stand-in for the streaming platform's server: the purchase routes (the products, the platform's
// settings, the user's content rights, and the validation of app-store receipts, which records the
// bought product as the user's and so grants its rights).
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
	static class Purchases
	{
		public const string StorePaymentMethod = "InAppPurchase";

		// A store receipt: the store's product id and purchase token, the asset a pay-per-view
		// product is bought for, and for a plan change the plan it replaces and whether the change
		// waits for that plan's renewal.
		public sealed record Receipt(string ProductId, string PurchaseToken, string AssetCodename, string ReplacedProductCodename, bool Deferred);

		// Whether the user owns a product, still valid, that gives the right to the content.
		public static bool CanPlay(BackendState state, User user, string codename)
			=> user.Products.Any(p => state.ContentProducts[codename].Contains(p.ProductCodename)
				&& (p.AssetCodename == null || p.AssetCodename == codename)
				&& (p.DateTo == null || p.DateTo > DateTime.UtcNow));

		public static void Map(WebApplication app, BackendState state)
		{
			app.MapGet("/api/products", () =>
			{
				lock (state.Lock)
					return Results.Json(state.Products.Where(p => p.IsForSale), BackendServer.Json);
			});

			app.MapGet("/api/settings", () =>
			{
				lock (state.Lock)
					return Results.Json(state.Settings, BackendServer.Json);
			});

			app.MapGet("/api/user/content-rights/{codename}", (HttpRequest request, string codename) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					// Content that no product sells plays for every user.
					if (!state.ContentProducts.TryGetValue(codename, out var productCodenames))
						return Results.Json(new { canBuy = false, canPlay = true }, BackendServer.Json);
					var products = state.Products.Where(p => p.IsForSale && productCodenames.Contains(p.Codename)).ToList();
					var canPlay = CanPlay(state, user, codename);
					return Results.Json(new
					{
						canBuy = products.Count > 0,
						canPlay,
						purchaseOptions = new { platformCodename = "android", products }
					}, BackendServer.Json);
				}
			});

			app.MapPost("/api/user/receipts", (HttpRequest request, Receipt receipt) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					var product = state.Products.FirstOrDefault(p => p.IsForSale && p.ExternalProductId != null && p.ExternalProductId == receipt.ProductId);
					if (product == null)
						return Answers.Error(StatusCodes.Status400BadRequest, "The store sells no such product here.");
					if (product.Type == "PayPerView" && !(receipt.AssetCodename != null && state.ContentProducts.TryGetValue(receipt.AssetCodename, out var selling) && selling.Contains(product.Codename)))
						return Answers.Error(StatusCodes.Status400BadRequest, "This product does not sell that content.");
					var replaced = receipt.ReplacedProductCodename == null ? null
						: user.Products.FirstOrDefault(p => p.ProductCodename == receipt.ReplacedProductCodename && p.PaymentMethodServiceName == StorePaymentMethod);
					if (receipt.ReplacedProductCodename != null && replaced == null)
						return Answers.Error(StatusCodes.Status400BadRequest, "The user has no such plan from the store to replace.");
					if (string.IsNullOrEmpty(receipt.PurchaseToken) || !state.RecordedReceipts.Add(receipt.PurchaseToken))
						return Answers.Error(StatusCodes.Status400BadRequest, "The receipt is not valid or was recorded already.");

					// A change that waits for the renewal is first paid when the replaced plan would renew.
					var start = receipt.Deferred ? replaced?.RenewalNextPaymentDate ?? DateTime.UtcNow : DateTime.UtcNow;
					var end = product.Period == "Monthly" ? start.AddMonths(1) : product.Period == "Annual" ? start.AddYears(1) : (DateTime?)null;
					var owned = new UserProduct
					{
						ProductCodename = product.Codename,
						ProductName = product.Name,
						ProductDescription = product.Description,
						ProductLongDescription = product.LongDescription,
						Amount = product.Price,
						Currency = product.Currency,
						RenewalNextPaymentDate = product.IsRenewable ? end : null,
						DateTo = product.IsRenewable ? null : end,
						ProductType = product.Type,
						ProductRenewable = product.IsRenewable,
						PaymentMethodServiceName = StorePaymentMethod,
						ExternalProductId = product.ExternalProductId,
						AssetCodename = product.Type == "PayPerView" ? receipt.AssetCodename : null
					};
					if (replaced != null)
						user.Products.Remove(replaced);
					user.Products.Add(owned);
					Console.WriteLine($"Backend: {user.Email} bought {product.Codename} in the store");
					return Results.Json(owned, BackendServer.Json);
				}
			});
		}
	}
}
