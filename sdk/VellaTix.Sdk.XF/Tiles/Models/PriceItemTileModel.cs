/*
 * Holds the display state of one product tile as plain properties with no logic of its own. Each
 * setter passes its backing field by reference to BaseModel's Set, so every change goes through
 * that one helper. Text for the tile (name, descriptions, price, button) sits beside flags for
 * bought, best value, selected and button visibility. The product's codename, subscription period
 * and purchase model tie the tile to what it sells. Whatever code fills the tile decides how these
 * values relate to one another.
 */
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;

namespace VellaTix.Sdk.XF.Tiles.Models
{
    /// <summary>
    /// One product tile of a price list.
    /// </summary>
    public class PriceItemTileModel : BaseModel
    {
        /// <summary>
        /// Backing fields start at their defaults: null strings and references, false flags and the
        /// default SubscriptionPeriod, so a tile shows none of its flags until a setter runs.
        /// </summary>
        private string name;
        private string description;
        private string longDescription;
        private string imageUrl;
        private string priceText;
        private string buyButtonText;
        private bool isBought;
        /// <summary>
        /// A string, unlike the flags around it; it holds the text of a label.
        /// </summary>
        private string isBoughtLabel;
        private bool isBestValue;
        private bool isBuyButtonVisible;
        private bool isSelected;
        /// <summary>
        /// Kept apart from isBought, and nothing in this class keeps the two in step: a tile can be
        /// bought but not by the current payment method, or the reverse.
        /// </summary>
        private bool isBoughtByCurrentPaymentMethod;
        private string productCodename;
        private SubscriptionPeriod subscriptionPeriod;
        private IProductPurchaseModel productPurchaseModel;

        public string Name
        {
            get => name;
            set => Set(ref name, value);
        }

        public string Description
        {
            get => description;
            set => Set(ref description, value);
        }

        public string LongDescription
        {
            get => longDescription;
            set => Set(ref longDescription, value);
        }

        public string ImageUrl
        {
            get => imageUrl;
            set => Set(ref imageUrl, value);
        }

        public string PriceText
        {
            get => priceText;
            set => Set(ref priceText, value);
        }

        public string BuyButtonText
        {
            get => buyButtonText;
            set => Set(ref buyButtonText, value);
        }

        public bool IsBought
        {
            get => isBought;
            set => Set(ref isBought, value);
        }

        public string IsBoughtLabel
        {
            get => isBoughtLabel;
            set => Set(ref isBoughtLabel, value);
        }

        public bool IsBestValue
        {
            get => isBestValue;
            set => Set(ref isBestValue, value);
        }

        /// <summary>
        /// Not tied to IsBought here; hiding the buy button of a bought product is left to the code
        /// that sets both values.
        /// </summary>
        public bool IsBuyButtonVisible
        {
            get => isBuyButtonVisible;
            set => Set(ref isBuyButtonVisible, value);
        }

        public bool IsSelected
        {
            get => isSelected;
            set => Set(ref isSelected, value);
        }

        public bool IsBoughtByCurrentPaymentMethod
        {
            get => isBoughtByCurrentPaymentMethod;
            set => Set(ref isBoughtByCurrentPaymentMethod, value);
        }

        public string ProductCodename
        {
            get => productCodename;
            set => Set(ref productCodename, value);
        }

        public SubscriptionPeriod SubscriptionPeriod
        {
            get => subscriptionPeriod;
            set => Set(ref subscriptionPeriod, value);
        }

        public IProductPurchaseModel ProductPurchaseModel
        {
            get => productPurchaseModel;
            set => Set(ref productPurchaseModel, value);
        }
    }
}
