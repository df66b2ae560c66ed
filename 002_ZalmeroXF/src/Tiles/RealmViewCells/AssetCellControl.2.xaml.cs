using Zalmero.XF.Converters;
using FFImageLoading.Forms;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.MarkupExtensions;
using VellaTix.Sdk.XF.XamlInjector;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssetCellControl : StackLayout
    {
        public AssetCellControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asset is set to this first, because the bindings below use it as their source.
        /// </summary>
        private void InitializeComponent()
        {
            Asset = this;
            SetBinding(WidthRequestProperty, new Binding("CellWidth", source: Asset));
            AutomationId = "AssetCellControlRoot";
            CompressedLayout.SetIsHeadless(this, true);
            Resources.Add("ZalmeroProgressConverter", new ZalmeroProgressConverter());

            var grid = new Grid();
            var frame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                CornerRadius = (float)FindResource("FrameCornerRadius"),
                HasShadow = false,
                IsClippedToBounds = true
            };

            CoverImage = new CachedImage
            {
                Aspect = Aspect.AspectFill,
                DownsampleToViewSize = true,
                IsOpaque = false,
                LoadingPlaceholder = ImageSource.FromFile("placeholder.png"),
                RetryCount = (int)FindResource("ImageRetryCountConfig"),
                RetryDelay = (int)FindResource("ImageRetryDelayConfig")
            };
            CoverImage.SetBinding(WidthRequestProperty, new Binding("CoverImageWidth", source: Asset));
            CoverImage.SetBinding(HeightRequestProperty, new Binding("CoverImageHeight", source: Asset));
            CoverImage.SetAppThemeColor(BackgroundColorProperty, (Color)FindResource("ColorCardsBg"), (Color)FindResource("ColorCardsBgDarkMode"));
            CoverImage.SetBinding(CachedImage.SourceProperty, new Binding("CoverImageUrl", source: Asset));
            var channelTrigger = new DataTrigger(typeof(CachedImage)) { Binding = new Binding("Type"), Value = "chn" };
            channelTrigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = false });
            CoverImage.Triggers.Add(channelTrigger);
            grid.Children.Add(CoverImage);

            var categoryImage = new CachedImage
            {
                Margin = new Thickness(8),
                Aspect = Aspect.AspectFit,
                DownsampleToViewSize = true,
                HorizontalOptions = LayoutOptions.Start,
                RetryCount = (int)FindResource("ImageRetryCountConfig"),
                RetryDelay = (int)FindResource("ImageRetryDelayConfig"),
                VerticalOptions = LayoutOptions.Start
            };
            categoryImage.SetBinding(WidthRequestProperty, new Binding("CategoryImageSize", source: Asset));
            categoryImage.SetBinding(HeightRequestProperty, new Binding("CategoryImageSize", source: Asset));
            categoryImage.SetBinding(CachedImage.SourceProperty, new Binding("TileCategoryImage"));
            grid.Children.Add(categoryImage);

            var watchingProgressBar = new ProgressBarBoxView { HeightRequest = 4, InputTransparent = true };
            watchingProgressBar.SetBinding(IsVisibleProperty, new Binding("CanPlay"));
            watchingProgressBar.SetBinding(ProgressBarBoxView.ProgressProperty, new Binding("ContinueWatchingProgressPercent", converter: (IValueConverter)FindResource("ZalmeroProgressConverter")));
            watchingProgressBar.SetValue(ProgressBarBoxView.ProgressColorProperty, Color.White);
            watchingProgressBar.Style = (Style)FindResource("AssetCellWatchingProgressBarStyle");
            var watchingProgressView = new ContentView { Content = watchingProgressBar };
            watchingProgressView.SetBinding(IsVisibleProperty, new Binding("ContinueWatchingProgressPercent", converter: (IValueConverter)FindResource("NumberValueToVisibilityConverter")));
            grid.Children.Add(watchingProgressView);

            var preChannelLayout = new StackLayout
            {
                Margin = new Thickness(8),
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0,
                VerticalOptions = LayoutOptions.End
            };
            preChannelLayout.SetBinding(IsVisibleProperty, new Binding("IsPreChannelDescriptionVisible"));
            var preChannelDescriptionLabel = new Label
            {
                FontFamily = (string)FindResource("FontMedium"),
                Style = (Style)FindResource("LabelRoboto14Regular"),
                TextColor = (Color)FindResource("ColorOverlayContrast")
            };
            preChannelDescriptionLabel.SetBinding(Label.TextProperty, new Binding("PreChannelDescription"));
            preChannelLayout.Children.Add(preChannelDescriptionLabel);
            var startTimeLabel = new Label
            {
                Style = (Style)FindResource("LabelRoboto14Regular"),
                TextColor = (Color)FindResource("ColorOverlayContrastLight")
            };
            startTimeLabel.SetBinding(Label.TextProperty, new Binding("StartTime"));
            preChannelLayout.Children.Add(startTimeLabel);
            grid.Children.Add(preChannelLayout);

            var coverTap = new TapGestureRecognizer();
            coverTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Type", converter: (IValueConverter)FindResource("GoToCommandConverter")));
            coverTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            var tapArea = new BoxView();
            tapArea.GestureRecognizers.Add(coverTap);
            grid.Children.Add(tapArea);

            var playableContainer = new XamlInjectorContainer
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End
            };
            playableContainer.SetValue(XamlInjectorContainer.KeyProperty, XamlInjectorKeys.AssetCellPlayableControl);
            var playableStyle = new Style(typeof(PlayableControl));
            var playCommandSetter = new Setter { Property = PlayableControl.PlayCommandProperty };
            playCommandSetter.Value = ProvideCommandBinding("PlayAssetCommand", typeof(Setter).GetProperty("Value"), playCommandSetter, playableStyle, playableContainer, grid, frame, this);
            playableStyle.Setters.Add(playCommandSetter);
            playableStyle.Setters.Add(new Setter { Property = PlayableControl.IconSizeProperty, Value = 28d });
            playableStyle.Setters.Add(new Setter { Property = PlayableControl.TapAreaSizeProperty, Value = 36d });
            playableStyle.Setters.Add(new Setter { Property = MarginProperty, Value = new Binding("IconsMargin", source: Asset) });
            playableContainer.ControlStyle = playableStyle;
            grid.Children.Add(playableContainer);

            var currentProgressBar = new ProgressBarBoxView
            {
                HeightRequest = 4,
                InputTransparent = true,
                BackgroundColor = (Color)FindResource("ColorOverlayContrastExtraLight"),
                Style = (Style)FindResource("AssetCellWatchingProgressBarStyle")
            };
            currentProgressBar.SetBinding(IsVisibleProperty, new Binding("IsCurrent"));
            currentProgressBar.SetBinding(ProgressBarBoxView.ProgressProperty, new Binding("ProgressNormalized"));
            grid.Children.Add(currentProgressBar);

            var favoriteIcon = new IconFont
            {
                Padding = new Thickness(8),
                FontFamily = (string)FindResource("IconFont"),
                FontSize = 20,
                HorizontalOptions = LayoutOptions.End,
                TextAndroid = (string)FindResource("FontIconZalmeroBookmark"),
                TextColor = (Color)FindResource("ColorSecondary"),
                TextIos = (string)FindResource("FontIconZalmeroBookmark"),
                VerticalOptions = LayoutOptions.Start
            };
            favoriteIcon.SetBinding(MarginProperty, new Binding("IconsMargin", source: Asset));
            favoriteIcon.SetBinding(IsVisibleProperty, new Binding("IsFavorite"));
            var favoriteTap = new TapGestureRecognizer();
            favoriteTap.SetBinding(TapGestureRecognizer.CommandProperty, ProvideCommandBinding("ToggleFavoriteCommand", TapGestureRecognizer.CommandProperty, favoriteTap, favoriteIcon, grid, frame, this));
            favoriteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            favoriteIcon.GestureRecognizers.Add(favoriteTap);
            grid.Children.Add(favoriteIcon);

            frame.Content = grid;
            Children.Add(frame);

            var textLayout = new StackLayout { Spacing = 8 };
            var textTap = new TapGestureRecognizer();
            textTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Type", converter: (IValueConverter)FindResource("GoToCommandConverter")));
            textTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            textLayout.GestureRecognizers.Add(textTap);

            TitleLabel = new Label { Margin = new Thickness(0, 4, 0, 0) };
            TitleLabel.SetBinding(StyleProperty, new Binding("TitleTextStyle", source: Asset));
            TitleLabel.SetBinding(Label.TextProperty, new Binding("TitleWithSubtitle"));
            textLayout.Children.Add(TitleLabel);

            SubtitleLabel = new Label { IsVisible = (bool)FindResource("IsGenreOnCellsVisible") };
            SubtitleLabel.SetBinding(StyleProperty, new Binding("SubtitleTextStyle", source: Asset));
            SubtitleLabel.SetBinding(Label.TextProperty, new Binding("GenreWithSeasonEpisode"));
            textLayout.Children.Add(SubtitleLabel);

            Children.Add(textLayout);
        }

        private object FindResource(string key)
        {
            // Keys added to this control's Resources win; any other key must exist in the
            // application resources, or the indexer throws.
            return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
        }

        /// <summary>
        /// Runs the markup extension outside XAML parsing, so the target object and its parents are
        /// passed in, innermost first, as the chain the extension would normally get from the
        /// parser.
        /// </summary>
        private static BindingBase ProvideCommandBinding(string path, object targetProperty, params object[] objectAndParents)
        {
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(objectAndParents, targetProperty, null));
            return ((IMarkupExtension<BindingBase>)new CommandBindingExtension { Path = path }).ProvideValue(serviceProvider);
        }
    }
}
