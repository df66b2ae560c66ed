/*
 * Builds one asset tile in code: a rounded, clipped frame holds a grid of overlays (cover image,
 * category image, two progress bars, pre-channel text, a full-size tap area, an injected play
 * control and a favourite icon), and a text stack with title and subtitle sits below it. Bindings
 * given source Asset read this control's own bindable properties, which the hosting list sets for
 * size and style, while bindings without a source read the asset item in BindingContext. Resource
 * lookups go through FindResource, and command bindings are built by running the SDK's
 * CommandBindingExtension by hand. The constructor must run InitializeComponent before any named
 * field is touched, and the two style defaults read Application.Current resources when the type is
 * first initialised.
 */
using FFImageLoading.Forms;
using System;
using Xamarin.Forms;
using Zalmero.XF.Converters;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.MarkupExtensions;
using VellaTix.Sdk.XF.XamlInjector;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using VellaTix.Sdk.Portable.Extensions;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Tiles/RealmViewCells/AssetCellControl.xaml")]
    public partial class AssetCellControl : StackLayout
    {
        /// <summary>
        /// InitializeComponent points this at the control itself, so a binding with source Asset
        /// reads this control's bindable properties, not the item in BindingContext.
        /// </summary>
        private StackLayout Asset;
        /// <summary>
        /// Sized by CoverImageWidth and CoverImageHeight and loaded from CoverImageUrl; a
        /// DataTrigger hides it while the bound item's Type equals "chn".
        /// </summary>
        private CachedImage CoverImage;
        /// <summary>
        /// Its Style follows TitleTextStyle and its text comes from the item's TitleWithSubtitle.
        /// </summary>
        private Label TitleLabel;
        /// <summary>
        /// Its visibility is read once from the IsGenreOnCellsVisible resource when the tile is
        /// built, so later resource changes do not reach an existing tile.
        /// </summary>
        private Label SubtitleLabel;

        /// <summary>
        /// Tile for one asset, laid out from markup. Each property below wraps a bindable property
        /// so the hosting list can set it from a binding or style. Bindings write through SetValue
        /// directly, so any logic added to these setters is not run for bound values.
        /// </summary>
        public AssetCellControl()
        {
            // Builds the children declared in markup. It must run before any of them is
            // referenced.
            InitializeComponent();
        }

        /// <summary>
        /// Flows into this control's WidthRequest through the binding with source Asset, so it sets
        /// the requested width of the whole tile.
        /// </summary>
        public double CellWidth
        {
            // Unboxes the stored value; CellWidthProperty is declared as double with no default,
            // so an untouched tile reads 0.0.
            get => (double)GetValue(CellWidthProperty);
            set
            {
                // Exact double comparison. NaN never equals itself, so assigning NaN always passes
                // this guard and is stored again.
                if (CellWidth == value)
                {
                    // Returning here skips both the store and the notification, so assigning the
                    // width the tile already has raises no event.
                    return;
                }

                // SetValue already notifies bindings on CellWidthProperty when the value changes;
                // the call below then raises PropertyChanged again under the same name.
                SetValue(CellWidthProperty, value);
                // With no argument, the caller's member name is used as the property name. This
                // call must stay inside this setter, or listeners get the wrong name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same guard, store and notify steps as CellWidth; starts at 0.0.
        /// </summary>
        public double CellHeight
        {
            get => (double)GetValue(CellHeightProperty);
            set
            {
                // Exact comparison: 120.0 followed by 120.0 returns here, while 120.0 followed by
                // 120.0000001 is stored.
                if (CellHeight == value)
                {
                    return;
                }

                SetValue(CellHeightProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A bool, so only a real flip from false to true or back passes the guard; it starts
        /// false.
        /// </summary>
        public bool IsMixImageVisible
        {
            get => (bool)GetValue(IsMixImageVisibleProperty);
            set
            {
                if (IsMixImageVisible == value)
                {
                    return;
                }

                SetValue(IsMixImageVisibleProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Height of the overlay picture, starting at 0.0; it follows the same guard-store-notify
        /// steps.
        /// </summary>
        public double MixImageHeight
        {
            get => (double)GetValue(MixImageHeightProperty);
            set
            {
                if (MixImageHeight == value)
                {
                    return;
                }

                SetValue(MixImageHeightProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Width counterpart of MixImageHeight, also starting at 0.0.
        /// </summary>
        public double MixImageWidth
        {
            get => (double)GetValue(MixImageWidthProperty);
            set
            {
                if (MixImageWidth == value)
                {
                    return;
                }

                SetValue(MixImageWidthProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// May hold null, which is its starting value.
        /// </summary>
        public string MixImageUrl
        {
            get => (string)GetValue(MixImageUrlProperty);
            set
            {
                // Ordinal, case-sensitive comparison. Two nulls count as equal, so clearing an
                // already empty URL does nothing.
                if (string.Equals(MixImageUrl, value, StringComparison.Ordinal))
                {
                    // Because the comparison is case-sensitive, "A.png" after "a.png" passes the
                    // guard and is stored.
                    return;
                }

                SetValue(MixImageUrlProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Bound to the cover image's HeightRequest, so changing it resizes only the picture, not
        /// the tile.
        /// </summary>
        public double CoverImageHeight
        {
            get => (double)GetValue(CoverImageHeightProperty);
            set
            {
                if (CoverImageHeight == value)
                {
                    return;
                }

                SetValue(CoverImageHeightProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Bound to the cover image's WidthRequest, separate from CellWidth, so the picture can be
        /// narrower or wider than the tile.
        /// </summary>
        public double CoverImageWidth
        {
            get => (double)GetValue(CoverImageWidthProperty);
            set
            {
                if (CoverImageWidth == value)
                {
                    return;
                }

                SetValue(CoverImageWidthProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Feeds the cover image's Source through its binding; the same ordinal guard as
        /// MixImageUrl applies.
        /// </summary>
        public string CoverImageUrl
        {
            get => (string)GetValue(CoverImageUrlProperty);
            set
            {
                if (string.Equals(CoverImageUrl, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(CoverImageUrlProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Drives TitleLabel's Style; until set, it holds the style captured from
        /// AssetCellTitleStyle.
        /// </summary>
        public Style TitleTextStyle
        {
            get => (Style)GetValue(TitleTextStyleProperty);
            set
            {
                // The static object.Equals handles null on either side. Styles without their own
                // equality are compared by reference, so an equivalent but separate Style instance
                // is still applied.
                if (Equals(TitleTextStyle, value))
                {
                    return;
                }

                SetValue(TitleTextStyleProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Drives SubtitleLabel's Style; until set, it holds the style captured from
        /// AssetCellSubtitleStyle.
        /// </summary>
        public Style SubtitleTextStyle
        {
            get => (Style)GetValue(SubtitleTextStyleProperty);
            set
            {
                if (Equals(SubtitleTextStyle, value))
                {
                    return;
                }

                SetValue(SubtitleTextStyleProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at 50.0 and follows the exact double guard.
        /// </summary>
        public double GradientHeight
        {
            get => (double)GetValue(GradientHeightProperty);
            set
            {
                if (GradientHeight == value)
                {
                    return;
                }

                SetValue(GradientHeightProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at 1.0; assigning 0.5 twice stores only the first time.
        /// </summary>
        public double ChannelIconOpacity
        {
            get => (double)GetValue(ChannelIconOpacityProperty);
            set
            {
                if (ChannelIconOpacity == value)
                {
                    return;
                }

                SetValue(ChannelIconOpacityProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at 8 left and right, 0 top and bottom.
        /// </summary>
        public Thickness LogoMarginOnChannelTile
        {
            get => (Thickness)GetValue(LogoMarginOnChannelTileProperty);
            set
            {
                // The Thickness equality operator compares all four sides, so a change to any one
                // side is stored.
                if (LogoMarginOnChannelTile == value)
                {
                    return;
                }

                SetValue(LogoMarginOnChannelTileProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts false; only a flip of the bool is stored and announced.
        /// </summary>
        public bool IsRemoveRecordVisible
        {
            get => (bool)GetValue(IsRemoveRecordVisibleProperty);
            set
            {
                if (IsRemoveRecordVisible == value)
                {
                    return;
                }

                SetValue(IsRemoveRecordVisibleProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read by two bindings: the favourite icon's Margin and a Margin setter in the style
        /// handed to the injected play control.
        /// </summary>
        public Thickness IconsMargin
        {
            get => (Thickness)GetValue(IconsMarginProperty);
            set
            {
                if (IconsMargin == value)
                {
                    return;
                }

                SetValue(IconsMarginProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both WidthRequest and HeightRequest of the category image bind to this one value, so the
        /// image area is square, 80 by 80 by default.
        /// </summary>
        public double CategoryImageSize
        {
            get => (double)GetValue(CategoryImageSizeProperty);
            set
            {
                if (CategoryImageSize == value)
                {
                    return;
                }

                SetValue(CategoryImageSizeProperty, value);
                OnPropertyChanged();
            }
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

        /// <summary>
        /// Local Resources hold only ZalmeroProgressConverter, added before any lookup, so that key
        /// resolves here; the callers' casts unbox, so a resource must have the exact type asked
        /// for, such as a float for FrameCornerRadius, or the cast throws.
        /// </summary>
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
            // A fresh provider per call, so the two command bindings share no lookup state.
            var serviceProvider = new XamlServiceProvider();
            // The target property is passed on as given: a PropertyInfo for Setter.Value in the
            // play-command call, a BindableProperty in the favourite call.
            serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(objectAndParents, targetProperty, null));
            // The returned binding is either stored as a setter value or applied with SetBinding,
            // depending on the caller.
            return new CommandBindingExtension { Path = path }.ProvideValue(serviceProvider);
        }

        #region Bindable Properties

        /// <summary>
        /// With no default given, width and height start at 0.0 until a binding or setter supplies
        /// them.
        /// </summary>
        public static readonly BindableProperty CellWidthProperty =
            BindableProperty.Create(
                nameof(CellWidth),
                typeof(double),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts at 0.0, like CellWidthProperty.
        /// </summary>
        public static readonly BindableProperty CellHeightProperty =
            BindableProperty.Create(
                nameof(CellHeight),
                typeof(double),
                typeof(AssetCellControl));

        /// <summary>
        /// The default is false, so the overlay picture stays hidden unless this is turned on.
        /// </summary>
        public static readonly BindableProperty IsMixImageVisibleProperty =
            BindableProperty.Create(
                nameof(IsMixImageVisible),
                typeof(bool),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts at 0.0.
        /// </summary>
        public static readonly BindableProperty MixImageHeightProperty =
            BindableProperty.Create(
                nameof(MixImageHeight),
                typeof(double),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts at 0.0.
        /// </summary>
        public static readonly BindableProperty MixImageWidthProperty =
            BindableProperty.Create(
                nameof(MixImageWidth),
                typeof(double),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts as null.
        /// </summary>
        public static readonly BindableProperty MixImageUrlProperty =
            BindableProperty.Create(
                nameof(MixImageUrl),
                typeof(string),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts at 0.0, so the cover image asks for no height until this is set.
        /// </summary>
        public static readonly BindableProperty CoverImageHeightProperty =
            BindableProperty.Create(
                nameof(CoverImageHeight),
                typeof(double),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts at 0.0, so the cover image asks for no width until this is set.
        /// </summary>
        public static readonly BindableProperty CoverImageWidthProperty =
            BindableProperty.Create(
                nameof(CoverImageWidth),
                typeof(double),
                typeof(AssetCellControl));

        /// <summary>
        /// Starts as null, leaving the cover image with no source until set.
        /// </summary>
        public static readonly BindableProperty CoverImageUrlProperty =
            BindableProperty.Create(
                nameof(CoverImageUrl),
                typeof(string),
                typeof(AssetCellControl));

        /// <summary>
        /// The default is read from Application.Current.Resources once, when this static field is
        /// initialised, so Application.Current must already exist with its resources loaded before
        /// AssetCellControl is first used. Later changes to the resource do not reach this default;
        /// set TitleTextStyle on the tile instead.
        /// </summary>
        public static readonly BindableProperty TitleTextStyleProperty =
            BindableProperty.Create(
                nameof(TitleTextStyle),
                typeof(Style),
                typeof(AssetCellControl),
                Application.Current.Resources.GetResourceOrDefault<Style>("AssetCellTitleStyle"));

        /// <summary>
        /// The same rule applies here: the default subtitle style is captured once, from
        /// Application.Current.Resources, when the type is first initialised.
        /// </summary>
        public static readonly BindableProperty SubtitleTextStyleProperty =
            BindableProperty.Create(
                nameof(SubtitleTextStyle),
                typeof(Style),
                typeof(AssetCellControl),
                Application.Current.Resources.GetResourceOrDefault<Style>("AssetCellSubtitleStyle"));

        /// <summary>
        /// The default is 50.0.
        /// </summary>
        public static readonly BindableProperty GradientHeightProperty =
            BindableProperty.Create(
                nameof(GradientHeight),
                typeof(double),
                typeof(AssetCellControl),
                50.0d);

        /// <summary>
        /// The default of 1.0 means fully opaque.
        /// </summary>
        public static readonly BindableProperty ChannelIconOpacityProperty =
            BindableProperty.Create(
                nameof(ChannelIconOpacity),
                typeof(double),
                typeof(AssetCellControl),
                1.0d);

        /// <summary>
        /// The default gives 8 units of margin on the left and right, and none on the top and
        /// bottom.
        /// </summary>
        public static readonly BindableProperty LogoMarginOnChannelTileProperty =
            BindableProperty.Create(
                nameof(LogoMarginOnChannelTile),
                typeof(Thickness),
                typeof(AssetCellControl),
                new Thickness(8, 0, 8, 0));

        /// <summary>
        /// The default is false.
        /// </summary>
        public static readonly BindableProperty IsRemoveRecordVisibleProperty =
            BindableProperty.Create(
                nameof(IsRemoveRecordVisible),
                typeof(bool),
                typeof(AssetCellControl));

        /// <summary>
        /// Every side starts at 0.
        /// </summary>
        public static readonly BindableProperty IconsMarginProperty =
            BindableProperty.Create(
                nameof(IconsMargin),
                typeof(Thickness),
                typeof(AssetCellControl),
                new Thickness(0));

        /// <summary>
        /// The default size is 80.0.
        /// </summary>
        public static readonly BindableProperty CategoryImageSizeProperty =
            BindableProperty.Create(
                nameof(CategoryImageSize),
                typeof(double),
                typeof(AssetCellControl),
                80.0);

        #endregion

        #region Constructor

        /// <summary>
        /// Fills the same four fields as InitializeComponent, but from elements loaded from the
        /// XAML instead of built in code.
        /// </summary>
        private void __InitComponentRuntime()
        {
            // This must run before the FindByName calls, because the named elements exist only
            // after the XAML has been loaded into this instance.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(AssetCellControl));
            // Each name must match an x:Name in the XAML, or the field stays unset and later use
            // of it fails.
            Asset = NameScopeExtensions.FindByName<StackLayout>(this, "Asset");
            // The requested type must match the element declared under this name.
            CoverImage = NameScopeExtensions.FindByName<CachedImage>(this, "CoverImage");
            // TitleLabel is looked up by the same name as the field.
            TitleLabel = NameScopeExtensions.FindByName<Label>(this, "TitleLabel");
            // SubtitleLabel is looked up by the same name as the field.
            SubtitleLabel = NameScopeExtensions.FindByName<Label>(this, "SubtitleLabel");
        }

        #endregion
    }
}
