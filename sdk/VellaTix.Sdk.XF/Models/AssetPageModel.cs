/*
 * Holds the asset page's bindable state: the current asset, the buy button's enabled, visible and
 * text state, and the products that can be bought. It also holds the episodes layout flag and the
 * recommended section's title, height and template selector. Each property writes through
 * BaseModel's Set.
 */
using System.Collections.Generic;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// An asset page: the asset, its buy button and its recommended assets.
    /// </summary>
    public class AssetPageModel : BaseModel
    {
        /// <summary>
        /// Replacing the whole asset is a change of this model, while edits to the asset's own
        /// properties are handled by CurrentAssetLiveData.
        /// </summary>
        private CurrentAssetLiveData currentAsset;
        /// <summary>
        /// Enabled and visible are kept apart, so the button can be shown while disabled.
        /// </summary>
        private bool isBuyButtonEnabled;
        private bool isBuyButtonVisible;
        private string buyButtonText;
        private IEnumerable<IProductPurchaseModel> purchasableProducts;
        private bool isEpisodesLayoutVisible;
        private string similarSectionTitle;
        /// <summary>
        /// Starts at 0 until set; it is kept in the model so the view can bind the container's
        /// height to it.
        /// </summary>
        private double recommendedContainerHeight;
        /// <summary>
        /// When bound as DordenorGridView's ItemTemplate, its SelectTemplate picks a template for
        /// each recommended item.
        /// </summary>
        private DataTemplateSelector recommendedTemplateSelector;

        public CurrentAssetLiveData CurrentAsset
        {
            get => currentAsset;
            set => Set(ref currentAsset, value);
        }

        public bool IsBuyButtonEnabled
        {
            get => isBuyButtonEnabled;
            set => Set(ref isBuyButtonEnabled, value);
        }

        public bool IsBuyButtonVisible
        {
            get => isBuyButtonVisible;
            set => Set(ref isBuyButtonVisible, value);
        }

        public string BuyButtonText
        {
            get => buyButtonText;
            set => Set(ref buyButtonText, value);
        }

        public IEnumerable<IProductPurchaseModel> PurchasableProducts
        {
            get => purchasableProducts;
            set => Set(ref purchasableProducts, value);
        }

        public bool IsEpisodesLayoutVisible
        {
            get => isEpisodesLayoutVisible;
            set => Set(ref isEpisodesLayoutVisible, value);
        }

        public string SimilarSectionTitle
        {
            get => similarSectionTitle;
            set => Set(ref similarSectionTitle, value);
        }

        public double RecommendedContainerHeight
        {
            get => recommendedContainerHeight;
            set => Set(ref recommendedContainerHeight, value);
        }

        public DataTemplateSelector RecommendedTemplateSelector
        {
            get => recommendedTemplateSelector;
            set => Set(ref recommendedTemplateSelector, value);
        }
    }
}
