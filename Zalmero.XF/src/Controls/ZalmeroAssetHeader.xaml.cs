/*
 * Builds an asset header as a vertical stack of labels bound to the current asset, followed by a
 * row that holds one button. Each time the binding context changes, the header reads the asset
 * view model's current asset. From it, the header sets the hour-on-channel label, shows or hides
 * the button row, and labels the button Watch or Buy with a matching style.
 */
using System.Runtime.Versioning;

using Xamarin.Forms;
using VellaTix.Sdk.Abstractions;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.XF;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.Xaml;

#nullable disable

namespace Zalmero.XF.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetHeader : StackLayout {

        private Label HourOnChannelDescLabel;
        private StackLayout AssetButtons;
        private ZalmeroButton WatchButton;

        public ZalmeroAssetHeader() {
            InitializeComponent();

            // Subscribes after InitializeComponent, so the fields the handler uses already exist
            // when it first runs.
            this.BindingContextChanged += delegate { this.onBindingContextChanged(); };
        }

        private void InitializeComponent()
        {
            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, "Model.CurrentAsset.TitleWithSubtitle");

            var originalTitleLabel = new Label();
            originalTitleLabel.SetBinding(Label.TextProperty, "Model.CurrentAsset.OrginalTitle");

            var descriptionLabel = new Label();
            descriptionLabel.SetBinding(Label.TextProperty, "Model.CurrentAsset.TitleDescription");

            var dateLabel = new Label();
            dateLabel.SetBinding(Label.TextProperty, "Model.CurrentAsset.DateDescription");

            HourOnChannelDescLabel = new Label();
            HourOnChannelDescLabel.SetBinding(Label.TextProperty, "Model.CurrentAsset.HourOnChannelDescription");

            WatchButton = new ZalmeroButton();

            AssetButtons = new StackLayout();
            AssetButtons.SetBinding(IsVisibleProperty, "Model.IsBuyButtonEnabled");
            AssetButtons.Children.Add(WatchButton);

            Children.Add(titleLabel);
            Children.Add(originalTitleLabel);
            Children.Add(descriptionLabel);
            Children.Add(dateLabel);
            Children.Add(HourOnChannelDescLabel);
            Children.Add(AssetButtons);
        }

        private void onBindingContextChanged()
        {
            // Matches only when the context is a BaseAssetViewModel whose Model and CurrentAsset
            // are non-null; a null context or any other type goes to the else branch.
            if (this.BindingContext is BaseAssetViewModel { Model: { CurrentAsset: { } asset } } assetvm)
            {
                HourOnChannelDescLabel.Text = asset.HourOnChannelDescription;
                HourOnChannelDescLabel.TextColor = ZalmeroTextColorType.Main.GetColorFromResource();

                // The row and its button show if either condition holds, so a blackouted asset
                // shows them even when buying is disabled.
                if (asset.IsBlackouted || assetvm.Model.IsBuyButtonEnabled)
                    this.AssetButtons.IsVisible = WatchButton.IsVisible = true;
                else
                    this.AssetButtons.IsVisible = WatchButton.IsVisible = false;

                // A watchable asset gets the Main-styled Watch button; otherwise the button offers
                // Buy in Secondary style, both with localized text.
                if (asset.CanWatch)
                {
                    WatchButton.Text = LocalizationResourceManager.Instance["Watch"];
                    WatchButton.ButtonStyle = ZalmeroButtonStyle.Main;
                }
                else
                {
                    WatchButton.Text = LocalizationResourceManager.Instance["Buy"];
                    WatchButton.ButtonStyle = ZalmeroButtonStyle.Secondary;
                }
            }
            else
            {
                // Without a current asset the row is hidden, and the button's text and style are
                // left unchanged.
                this.AssetButtons.IsVisible = false;
            }
        }
    }
}
