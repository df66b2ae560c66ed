/*
 * Holds the bindable state for one product detail view: display texts, a price tile, purchase and
 * visibility flags, and the underlying purchase model. Each setter passes its private backing
 * field by reference to the base Set helper, so the fields change only through these setters.
 * PurchaseButtonType and SubscriptionPeriod use the enum types that the purchase button and
 * subscription period converters map to localized labels.
 */
namespace Zalmero.XF.Models
{
	using VellaTix.Sdk.Abstractions.Models;
	using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
	using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
	using VellaTix.Sdk.XF.Tiles.Models;
	using Zalmero.Portable.Data;

	public class ZalmeroProductDetailModel : BaseModel
	{
		private PriceItemTileModel priceItemTileModel;
		private string productCodename;
		private string productName;
		private string description;
		private string longDescription;
		/// <summary>
		/// IsActive, IsBestValue and IsBuyButtonVisible are independent booleans. Nothing here
		/// derives one from another or from PurchaseButtonType.
		/// </summary>
		private bool isActive;
		private bool isBestValue;
		private bool isBuyButtonVisible;
		/// <summary>
		/// Holds the enum's default value until set. The button converter maps only NewPlan,
		/// NewPlanAlternative and AlreadyActive, and any other member yields an empty translation
		/// key.
		/// </summary>
		private PurchaseButtonType purchaseButtonType;
		private bool isPurchasesEnabled;
		private bool isRegistrationProcess;
		private string priceText;
		private string paymentDateText;
		private string subscriptionExpirationText;
		/// <summary>
		/// Holds the enum's default value until set. The period converter labels only Monthly and
		/// Yearly and returns an empty string for anything else.
		/// </summary>
		private SubscriptionPeriod subscriptionPeriod;
		/// <summary>
		/// Sits beside the display fields such as PriceText and ProductName. Nothing in this class
		/// keeps those fields in sync with it.
		/// </summary>
		private IProductPurchaseModel productPurchaseModel;

		public PriceItemTileModel PriceItemTileModel
		{
			get => this.priceItemTileModel;
			set => this.Set(ref this.priceItemTileModel, value);
		}

		public string ProductCodename
		{
			get => this.productCodename;
			set => this.Set(ref this.productCodename, value);
		}

		public string ProductName
		{
			get => this.productName;
			set => this.Set(ref this.productName, value);
		}

		public string Description
		{
			get => this.description;
			set => this.Set(ref this.description, value);
		}

		public string LongDescription
		{
			get => this.longDescription;
			set => this.Set(ref this.longDescription, value);
		}

		public bool IsActive
		{
			get => this.isActive;
			set => this.Set(ref this.isActive, value);
		}

		public bool IsBestValue
		{
			get => this.isBestValue;
			set => this.Set(ref this.isBestValue, value);
		}

		public bool IsBuyButtonVisible
		{
			get => this.isBuyButtonVisible;
			set => this.Set(ref this.isBuyButtonVisible, value);
		}

		public PurchaseButtonType PurchaseButtonType
		{
			get => this.purchaseButtonType;
			set => this.Set(ref this.purchaseButtonType, value);
		}

		public bool IsPurchasesEnabled
		{
			get => this.isPurchasesEnabled;
			set => this.Set(ref this.isPurchasesEnabled, value);
		}

		public bool IsRegistrationProcess
		{
			get => this.isRegistrationProcess;
			set => this.Set(ref this.isRegistrationProcess, value);
		}

		public string PriceText
		{
			get => this.priceText;
			set => this.Set(ref this.priceText, value);
		}

		public string PaymentDateText
		{
			get => this.paymentDateText;
			set => this.Set(ref this.paymentDateText, value);
		}

		public string SubscriptionExpirationText
		{
			get => this.subscriptionExpirationText;
			set => this.Set(ref this.subscriptionExpirationText, value);
		}

		public SubscriptionPeriod SubscriptionPeriod
		{
			get => this.subscriptionPeriod;
			set => this.Set(ref this.subscriptionPeriod, value);
		}

		public IProductPurchaseModel ProductPurchaseModel
		{
			get => this.productPurchaseModel;
			set => this.Set(ref this.productPurchaseModel, value);
		}
	}
}
