/*
 * Shows a banner tile whose visual tree comes either from the XAML markup or, when requested, from
 * code, with every element bound to properties of the tile's binding context such as tile size,
 * banner live data, the current-airing flag and normalized progress. Construction always runs the
 * parameterless constructor first, so the strings service is resolved before any binding context
 * arrives. When the context changes to an AssetLiveData, the watch button's text is set from a
 * localized key chosen by whether the asset is current.
 */
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.Abstractions.LiveData;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zalmero.XF.Controls;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Converters;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class BannerExtravaganzaCell : ContentView
    {
        /// <summary>
        /// Resolved once per instance and used only to format the watch button's text.
        /// </summary>
        private readonly IStringsService stringsService;

        public BannerExtravaganzaCell()
        {
            InitializeComponent();
            stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the XAML content is built first and then
        /// replaced wholesale when codeLayout is true.
        /// </summary>
        public BannerExtravaganzaCell(bool codeLayout) : this()
        {
            if (codeLayout)
                Content = CreateLayout();
        }

        /// <summary>
        /// Children added to the Grid without row or column settings share one cell, so each later
        /// child draws over the earlier ones: image, gradient, category icon, then the
        /// bottom-aligned text and button stack.
        /// </summary>
        private View CreateLayout()
        {
            // One converter instance is shared by every binding below that hides an element when
            // its string is null or empty.
            var notEmpty = new IsNotNullOrEmptyConverter();

            var root = new Grid();
            root.SetBinding(WidthRequestProperty, "TileWidth");
            root.SetBinding(HeightRequestProperty, "TileHeight");

            BannerImage = new CachedImage { Aspect = Aspect.AspectFill };
            BannerImage.SetBinding(WidthRequestProperty, "TileWidth");
            BannerImage.SetBinding(HeightRequestProperty, "TileHeight");
            BannerImage.SetBinding(CachedImage.SourceProperty, "BannerLiveData.ImageUrl");
            root.Children.Add(BannerImage);

            var gradient = new ContentView();
            // Binding BindingContext to "." gives this view the same context object as its parent.
            gradient.SetBinding(BindingContextProperty, ".");
            gradient.SetBinding(IsVisibleProperty, "IsGradientVisible");
            root.Children.Add(gradient);

            var iconContainer = new ContentView
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start
            };
            iconContainer.SetBinding(IsVisibleProperty, "IsGradientVisible");
            var icon = new CachedImage();
            icon.SetBinding(CachedImage.SourceProperty, "TileCategoryImage");
            icon.SetBinding(IsVisibleProperty, "IsGradientVisible");
            iconContainer.Content = icon;
            root.Children.Add(iconContainer);

            var content = new StackLayout { VerticalOptions = LayoutOptions.End };

            var header = new StackLayout { Orientation = StackOrientation.Horizontal };
            header.SetBinding(BindingContextProperty, ".");
            // Hiding the header also hides the live indicator, date, hour and title labels nested
            // inside it.
            header.SetBinding(IsVisibleProperty, "BannerLiveData.ShowHeader");

            var liveIndicator = new BoxView();
            liveIndicator.SetBinding(IsVisibleProperty, "IsCurrent");
            header.Children.Add(liveIndicator);

            var dateContainer = new StackLayout { Orientation = StackOrientation.Horizontal };
            // Both the container and its label hide on an empty description, so no empty row is
            // left behind.
            dateContainer.SetBinding(IsVisibleProperty, "DateDescription", converter: notEmpty);
            var dateLabel = new Label();
            dateLabel.SetBinding(IsVisibleProperty, "DateDescription", converter: notEmpty);
            dateLabel.SetBinding(Label.TextProperty, "DateDescription");
            dateContainer.Children.Add(dateLabel);
            header.Children.Add(dateContainer);

            var hourLabel = new Label();
            hourLabel.SetBinding(Label.TextProperty, "HourOnChannelDescription");
            header.Children.Add(hourLabel);

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, "TitleDescription");
            header.Children.Add(titleLabel);

            content.Children.Add(header);

            var bannerTitle = new Label();
            bannerTitle.SetBinding(IsVisibleProperty, "BannerLiveData.Title", converter: notEmpty);
            bannerTitle.SetBinding(Label.TextProperty, "BannerLiveData.Title");
            content.Children.Add(bannerTitle);

            var bannerSubtitle = new Label();
            bannerSubtitle.SetBinding(IsVisibleProperty, "BannerLiveData.Text", converter: notEmpty);
            // ClassId receives the banner's Template value, which is a plain identifier and does
            // not apply a Style by itself.
            bannerSubtitle.SetBinding(ClassIdProperty, "BannerLiveData.Template");
            bannerSubtitle.SetBinding(Label.TextProperty, "BannerLiveData.Text");
            content.Children.Add(bannerSubtitle);

            WatchButton = new ZalmeroButton { HorizontalOptions = LayoutOptions.Start };
            // The same flag drives visibility and enablement, so a hidden button can't be tapped.
            WatchButton.SetBinding(IsVisibleProperty, "BannerLiveData.ButtonEnabled");
            WatchButton.SetBinding(IsEnabledProperty, "BannerLiveData.ButtonEnabled");
            WatchButton.SetBinding(Button.TextProperty, "BannerLiveData.ButtonText");
            content.Children.Add(WatchButton);

            var progressContainer = new ContentView();
            progressContainer.SetBinding(BindingContextProperty, ".");
            // The progress bar appears only for the item that is currently airing, matching the
            // live indicator above.
            progressContainer.SetBinding(IsVisibleProperty, "IsCurrent");
            var progress = new ProgressBar();
            progress.SetBinding(ProgressBar.ProgressProperty, "ProgressNormalized");
            progressContainer.Content = progress;
            content.Children.Add(progressContainer);

            root.Children.Add(content);

            return root;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other context type leaves the button text as it was.
            if (BindingContext is AssetLiveData assetLiveData)
            {
                // A current asset gets the "sdk.watchLive" key and any other asset gets
                // "sdk.watchVOD"; for example, IsCurrent true shows the formatted live-watch
                // string.
                WatchButton.Text = stringsService.Format(assetLiveData.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }
    }
}
