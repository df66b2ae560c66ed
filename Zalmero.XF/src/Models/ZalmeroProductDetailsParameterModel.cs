namespace Zalmero.XF.Models
{
	using VellaTix.Sdk.XF.Tiles.Models;

	/// <summary>
	/// Plain property bag with no change notification, unlike ZalmeroProductDetailModel.
	/// </summary>
	public class ZalmeroProductDetailsParameterModel
	{
		public PriceItemTileModel PriceTileModel { get; set; }

		public string ProductCodename { get; set; }

		public bool IsBuyButtonVisible { get; set; }

		public bool IsPurchased { get; set; }

		public bool IsRegistrationProcess { get; set; }
	}
}
