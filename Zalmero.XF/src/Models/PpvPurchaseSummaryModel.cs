/*
 * Holds the bindable state for a pay-per-view purchase summary, plus a plain parameter type that
 * carries the inputs. Each model setter passes its private backing field by reference to the base
 * Set helper, so the fields change only through these setters. PpvProducts holds the price tiles,
 * and SelectedPpvProduct holds the one currently chosen.
 */
namespace Zalmero.XF.Models
{
	using System.Collections.Generic;
	using VellaTix.Sdk.Abstractions.Data;
	using VellaTix.Sdk.Abstractions.Models;
	using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
	using VellaTix.Sdk.XF.Tiles.Models;

	public class PpvPurchaseSummaryModel : BaseModel
	{
		private string assetTitle;
		private string assetImageUrl;
		/// <summary>
		/// Nullable, so null (no height set) stays distinct from an explicit 0.
		/// </summary>
		private double? assetImageHeight;
		private string assetCategoryImageUrl;
		private string assetTileCategoryImageUrl;
		private string ppvPageDescription;
		/// <summary>
		/// Nullable, which gives three states: null until first assigned, then true or false.
		/// </summary>
		private bool? isProcessingTransaction;
		/// <summary>
		/// Only replacing the whole collection goes through Set. Adding or removing items acts on
		/// the collection object itself.
		/// </summary>
		private ThreadSafeObservableCollection<PriceItemTileModel> ppvProducts;
		private PriceItemTileModel selectedPpvProduct;

		public string AssetTitle
		{
			set => this.Set(ref this.assetTitle, value);
			get => this.assetTitle;
		}

		public string AssetImageUrl
		{
			set => this.Set(ref this.assetImageUrl, value);
			get => this.assetImageUrl;
		}

		public double? AssetImageHeight
		{
			set => this.Set(ref this.assetImageHeight, value);
			get => this.assetImageHeight;
		}

		public string AssetCategoryImageUrl
		{
			set => this.Set(ref this.assetCategoryImageUrl, value);
			get => this.assetCategoryImageUrl;
		}

		public string AssetTileCategoryImageUrl
		{
			set => this.Set(ref this.assetTileCategoryImageUrl, value);
			get => this.assetTileCategoryImageUrl;
		}

		public string PpvPageDescription
		{
			set => this.Set(ref this.ppvPageDescription, value);
			get => this.ppvPageDescription;
		}

		public bool? IsProcessingTransaction
		{
			set => this.Set(ref this.isProcessingTransaction, value);
			get => this.isProcessingTransaction;
		}

		public ThreadSafeObservableCollection<PriceItemTileModel> PpvProducts
		{
			set => this.Set(ref this.ppvProducts, value);
			get => this.ppvProducts;
		}

		public PriceItemTileModel SelectedPpvProduct
		{
			set => this.Set(ref this.selectedPpvProduct, value);
			get => this.selectedPpvProduct;
		}
	}

	/// <summary>
	/// A parameter object with plain auto-properties and no Set calls, unlike the model above. It
	/// has no fields for image height, tile category image or page description, so those reach the
	/// model some other way.
	/// </summary>
	public class PpvPurchaseSummaryParameter
	{
		public string AssetTitle { get; set; }

		public string AssetImageUrl { get; set; }

		public string AssetCategoryImageUrl { get; set; }

		public IEnumerable<IProductPurchaseModel> PurchasableProducts { get; set; }
	}
}
