/*
 * Builds a banner tile entirely in code and keeps it sized and labelled from its bound data. The
 * constructor runs InitializeComponent, which creates the frame, image, gradient, header, buttons
 * and progress bar. It binds each element to the view model and stores the named image and watch
 * button in fields. OnBindingContextChanged then reuses that watch button to set its label.
 * Setting TileWidth or TileHeight resizes the view and sets its column span on the parent grid.
 * Resource lookups and markup extensions go through the static helpers at the end.
 */
using FFImageLoading.Forms;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zalmero.XF.Controls;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.MarkupExtensions;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml.Internals;
using Zalmero.XF.Helpers;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Tiles/RealmViewCells/BannerListLargeCell.xaml")]
    public partial class BannerListLargeCell : ContentView
    {
        private readonly IStringsService stringsService;

        /// <summary>
        /// Assigned inside InitializeComponent. Both fields are null until it has run.
        /// </summary>
        private CachedImage BannerImage;
        /// <summary>
        /// OnBindingContextChanged writes this button's text, so the field must already be set by
        /// InitializeComponent.
        /// </summary>
        private ZalmeroButton WatchButton;

        /// <summary>
        /// Changes to this property reach OnPropertyChanged under the name TileWidth, which copies
        /// the value into WidthRequest.
        /// </summary>
        public static readonly BindableProperty TileWidthProperty =
            BindableProperty.Create(
                nameof(TileWidth),
                typeof(double),
                typeof(BannerListLargeCell));

        public static readonly BindableProperty TileHeightProperty =
            BindableProperty.Create(
                nameof(TileHeight),
                typeof(double),
                typeof(BannerListLargeCell));

        public double TileWidth
        {
            get => (double)GetValue(TileWidthProperty);
            set => SetValue(TileWidthProperty, value);
        }

        public double TileHeight
        {
            get => (double)GetValue(TileHeightProperty);
            set => SetValue(TileHeightProperty, value);
        }

        public BannerListLargeCell()
        {
            // Must run before any binding change, because it assigns WatchButton, which
            // OnBindingContextChanged dereferences without a null check.
            InitializeComponent();
            this.stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Only an AssetLiveData context sets the label; any other context, including null,
            // leaves the button text as it was, so a recycled cell can keep the previous asset's
            // label.
            if (this.BindingContext is AssetLiveData assetLiveData)
            {
                // IsCurrent picks the live key, otherwise the on-demand key.
                this.WatchButton.Text = stringsService.Format(assetLiveData.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Only tile size changes resize the view; other property changes need no layout
            // update.
            if (propertyName != nameof(TileWidth) && propertyName !=
                nameof(TileHeight))
            {
                return;
            }

            // The request simply mirrors the property. For example, TileWidth 320 gives
            // WidthRequest 320, and the same value feeds the column span below.
            WidthRequest = TileWidth;
            HeightRequest = TileHeight;

            // The span is set on Parent because the grid positions the cell's container, not this
            // view.
            Grid.SetColumnSpan(Parent, XamlHelpers.GetColumnSpan(TileWidth));
        }

#pragma warning disable
        /// <summary>
        /// Builds the banner tile in code. The watch button starts hidden and is shown only by its
        /// trigger, when BannerLiveData.ButtonEnabled is false and CanPlay is true, so it never
        /// shares row 1 with the action button.
        /// </summary>
        private void InitializeComponent() {
            var bannerFrame = new Frame();
            var rootGrid = new Grid();
            var bannerImage = new CachedImage();
            var gradient = new GradientBoxView();
            var categoryImage = new CachedImage();
            var infoStack = new StackLayout();
            var headerGrid = new Grid();
            var nowLabel = new ZalmeroBorderedLabel();
            var dateLabel = new Label();
            var separatorLabel = new Label();
            var descriptionLabel = new Label();
            var titleLabel = new Label();
            var buttonSpacer = new BoxView();
            var actionButton = new ZalmeroButton();
            var watchButton = new ZalmeroButton();
            var progressBar = new ProgressBarBoxView();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("BannerImage", bannerImage);
            if (bannerImage.StyleId == null)
                bannerImage.StyleId = "BannerImage";
            nameScope.RegisterName("WatchButton", watchButton);
            if (watchButton.StyleId == null)
                watchButton.StyleId = "WatchButton";
            BannerImage = bannerImage;
            WatchButton = watchButton;

            SetValue(CompressedLayout.IsHeadlessProperty, true);

            bannerFrame.Padding = new Thickness(0);
            bannerFrame.BackgroundColor = Color.Transparent;
            bannerFrame.CornerRadius = StaticResource<float>("FrameCornerRadius");
            bannerFrame.HasShadow = false;
            bannerFrame.IsClippedToBounds = true;

            rootGrid.SetBinding(VisualElement.WidthRequestProperty, new Binding("TileWidth"));
            rootGrid.SetBinding(VisualElement.HeightRequestProperty, new Binding("TileHeight"));
            rootGrid.Padding = StaticResource<Thickness>("BannerStandardCellPadding");
            rootGrid.RowSpacing = 0;
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(4) });

            Grid.SetRowSpan(bannerImage, 3);
            bannerImage.SetBinding(VisualElement.WidthRequestProperty, new Binding("TileWidth"));
            bannerImage.SetBinding(VisualElement.HeightRequestProperty, new Binding("TileHeight"));
            bannerImage.Aspect = Aspect.AspectFill;
            bannerImage.BackgroundColor = StaticResource<Color>("ColorShadowStart");
            bannerImage.DownsampleToViewSize = true;
            bannerImage.LoadingPlaceholder = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("placeholder.png");
            bannerImage.RetryCount = StaticResource<int>("ImageRetryCountConfig");
            bannerImage.RetryDelay = StaticResource<int>("ImageRetryDelayConfig");
            bannerImage.SetBinding(CachedImage.SourceProperty, new Binding("BannerLiveData.ImageUrl"));
            bannerImage.VerticalOptions = LayoutOptions.Start;
            var bannerImageTap = new TapGestureRecognizer();
            bannerImageTap.SetBinding(TapGestureRecognizer.CommandProperty, CommandBinding("NavigateFromBannerCommand", nameScope, TapGestureRecognizer.CommandProperty, bannerImageTap, bannerImage, rootGrid, bannerFrame, this));
            bannerImageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            bannerImage.GestureRecognizers.Add(bannerImageTap);
            rootGrid.Children.Add(bannerImage);

            Grid.SetRowSpan(gradient, 3);
            gradient.SetBinding(VisualElement.HeightRequestProperty, new Binding("TileHeight"));
            gradient.SetValue(GradientBoxView.AngleGradientProperty, 90.0);
            gradient.EndColor = StaticResource<Color>("ColorBannerOverlayGradientEnd");
            gradient.InputTransparent = true;
            gradient.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGradientVisible"));
            gradient.StartColor = StaticResource<Color>("ColorBannerOverlayGradientStart");
            rootGrid.Children.Add(gradient);

            Grid.SetRow(categoryImage, 0);
            categoryImage.WidthRequest = 40;
            categoryImage.HeightRequest = 40;
            categoryImage.Margin = new Thickness(16, 8);
            categoryImage.Aspect = Aspect.AspectFit;
            categoryImage.DownsampleToViewSize = true;
            categoryImage.HorizontalOptions = LayoutOptions.Start;
            categoryImage.RetryCount = StaticResource<int>("ImageRetryCountConfig");
            categoryImage.RetryDelay = StaticResource<int>("ImageRetryDelayConfig");
            categoryImage.SetBinding(CachedImage.SourceProperty, new Binding("TileCategoryImage"));
            categoryImage.VerticalOptions = LayoutOptions.Start;
            rootGrid.Children.Add(categoryImage);

            infoStack.Margin = StaticResource<Thickness>("BannerInnerContainerMargin");
            infoStack.HorizontalOptions = LayoutOptions.Start;
            infoStack.VerticalOptions = LayoutOptions.End;
            var infoStackTap = new TapGestureRecognizer();
            infoStackTap.SetBinding(TapGestureRecognizer.CommandProperty, CommandBinding("NavigateFromBannerCommand", nameScope, TapGestureRecognizer.CommandProperty, infoStackTap, infoStack, rootGrid, bannerFrame, this));
            infoStackTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            infoStack.GestureRecognizers.Add(infoStackTap);

            headerGrid.ColumnSpacing = 0;
            headerGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerLiveData.ShowHeader"));
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            nowLabel.Margin = new Thickness(0, 0, 6, 0);
            nowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCurrent"));
            var nowTranslation = new Translation { Key = "sdk.now" };
            nowLabel.Text = (string)nowTranslation.ProvideValue(CreateServiceProvider(nameScope, ZalmeroBorderedLabel.TextProperty, nowLabel, headerGrid, infoStack, rootGrid, bannerFrame, this));
            headerGrid.Children.Add(nowLabel);

            Grid.SetColumn(dateLabel, 0);
            dateLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DateDescription", converter: StaticResource<IValueConverter>("TextToVisibilityConverter")));
            dateLabel.Style = StaticResource<Style>("ZalmeroBannerMetadataStyle");
            dateLabel.SetBinding(Label.TextProperty, new Binding("DateDescription"));
            dateLabel.TextColor = StaticResource<Color>("ColorText");
            dateLabel.VerticalTextAlignment = TextAlignment.Center;
            headerGrid.Children.Add(dateLabel);

            Grid.SetColumn(separatorLabel, 1);
            separatorLabel.Margin = new Thickness(0, 0, 2, 0);
            separatorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DateDescription", converter: StaticResource<IValueConverter>("TextToVisibilityConverter")));
            separatorLabel.Style = StaticResource<Style>("ZalmeroBannerMetadataStyle");
            separatorLabel.Text = ",";
            separatorLabel.TextColor = StaticResource<Color>("ColorText");
            separatorLabel.VerticalTextAlignment = TextAlignment.Center;
            headerGrid.Children.Add(separatorLabel);

            Grid.SetColumn(descriptionLabel, 2);
            descriptionLabel.LineBreakMode = LineBreakMode.TailTruncation;
            descriptionLabel.Style = StaticResource<Style>("ZalmeroBannerMetadataStyle");
            descriptionLabel.TextColor = StaticResource<Color>("ColorText");
            descriptionLabel.VerticalTextAlignment = TextAlignment.Center;
            var formattedDescription = new FormattedString();
            var hourSpan = new Span();
            hourSpan.SetBinding(Span.TextProperty, new Binding("HourOnChannelDescription"));
            formattedDescription.Spans.Add(hourSpan);
            var dotSpan = new Span();
            dotSpan.Text = " · ";
            dotSpan.TextColor = StaticResource<Color>("ColorOverlayContrastLight");
            formattedDescription.Spans.Add(dotSpan);
            var titleSpan = new Span();
            titleSpan.SetBinding(Span.TextProperty, new Binding("TitleDescription"));
            titleSpan.TextColor = StaticResource<Color>("ColorOverlayContrastLight");
            formattedDescription.Spans.Add(titleSpan);
            descriptionLabel.FormattedText = formattedDescription;
            headerGrid.Children.Add(descriptionLabel);
            infoStack.Children.Add(headerGrid);

            titleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerLiveData.Title", converter: StaticResource<IValueConverter>("TextToVisibilityConverter")));
            titleLabel.Style = StaticResource<Style>("BannerStandardCellTitleStyle");
            titleLabel.SetBinding(Label.TextProperty, new Binding("BannerLiveData.Title"));
            infoStack.Children.Add(titleLabel);
            rootGrid.Children.Add(infoStack);

            Grid.SetRow(buttonSpacer, 1);
            buttonSpacer.HeightRequest = 12;
            buttonSpacer.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerLiveData.ButtonEnabled", converter: StaticResource<IValueConverter>("InverseBooleanConverter")));
            rootGrid.Children.Add(buttonSpacer);

            Grid.SetRow(actionButton, 1);
            actionButton.Margin = new Thickness(16, 8);
            actionButton.BackgroundColor = StaticResource<Color>("ColorSecondary");
            actionButton.HorizontalOptions = LayoutOptions.Start;
            actionButton.SetBinding(VisualElement.InputTransparentProperty, new Binding("BannerLiveData.ButtonEnabled"));
            actionButton.IsIconVisible = false;
            actionButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerLiveData.ButtonEnabled"));
            actionButton.SetBinding(ZalmeroButton.TextProperty, new Binding("BannerLiveData.ButtonText"));
            rootGrid.Children.Add(actionButton);

            Grid.SetRow(watchButton, 1);
            watchButton.Margin = new Thickness(16, 8);
            watchButton.BackgroundColor = StaticResource<Color>("ColorSecondary");
            watchButton.FontIcon = StaticResource<string>("FontIconZalmeroArrowPlay");
            watchButton.HorizontalOptions = LayoutOptions.Start;
            watchButton.IsIconVisible = true;
            watchButton.IsVisible = false;
            watchButton.SetBinding(ZalmeroButton.TapCommandProperty, CommandBinding("PlayAssetCommand", nameScope, ZalmeroButton.TapCommandProperty, watchButton, rootGrid, bannerFrame, this));
            watchButton.SetBinding(ZalmeroButton.TapCommandParameterProperty, new Binding("."));
            var watchTrigger = new MultiTrigger(typeof(ZalmeroButton));
            watchTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("BannerLiveData.ButtonEnabled"), Value = "False" });
            watchTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("CanPlay"), Value = "True" });
            watchTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            watchButton.Triggers.Add(watchTrigger);
            rootGrid.Children.Add(watchButton);

            Grid.SetRow(progressBar, 2);
            progressBar.HeightRequest = 4;
            progressBar.HorizontalOptions = LayoutOptions.FillAndExpand;
            progressBar.InputTransparent = true;
            progressBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCurrent"));
            progressBar.SetBinding(ProgressBarBoxView.ProgressProperty, new Binding("ProgressNormalized"));
            progressBar.Style = StaticResource<Style>("IgoProgressBar");
            progressBar.VerticalOptions = LayoutOptions.End;
            rootGrid.Children.Add(progressBar);

            bannerFrame.Content = rootGrid;
            Content = bannerFrame;
        }

        /// <summary>
        /// Throws if the key is missing from the application resources or holds another type.
        /// </summary>
        private static T StaticResource<T>(string key) {
            // The cast unboxes value types exactly, so a resource stored as a double but read as
            // float or int throws an InvalidCastException.
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// Lets code-built bindings use the same markup extension as XAML. The objectAndParents
        /// list runs from the target element up to this view.
        /// </summary>
        private static BindingBase CommandBinding(string path, INameScope nameScope, BindableProperty targetProperty, params object[] objectAndParents) {
            var extension = new CommandBindingExtension { Path = path };
            return extension.ProvideValue(CreateServiceProvider(nameScope, targetProperty, objectAndParents));
        }

        /// <summary>
        /// Parents run from the target element up to this view, as XAML markup extensions expect.
        /// </summary>
        private static XamlServiceProvider CreateServiceProvider(INameScope nameScope, object targetProperty, params object[] objectAndParents) {
            // One provider object is registered for both services, so any extension sees the same
            // target chain and name scope whichever service it asks for.
            var valueTargetProvider = new SimpleValueTargetProvider(objectAndParents, targetProperty, nameScope);
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
            serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
            return serviceProvider;
        }
#pragma warning restore
    }
}
