/*
 * Shows a banner tile of the panorama kind: the banner image fills the tile, with a shaded layer
 * and a category icon above it, a bottom text block with a header row, title, text and watch
 * button, and a progress bar for an event that is on now. InitializeComponentInCode builds this
 * view tree in code, adding the Grid children in drawing order and assigning BannerImage and
 * WatchButton. OnBindingContextChanged then sets WatchButton's text through the strings service
 * that the constructor resolves.
 */
using FFImageLoading;
using FFImageLoading.Work;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VellaTix.Sdk.Abstractions.LiveData;
using Zalmero.XF.Controls;
using FFImageLoading.Forms;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    /// <summary>
    /// Интерфейс баннера типа: Панорама
    /// </summary>
    public partial class BannerPanoramaCell : ContentView
    {
        private readonly IStringsService stringsService;

        #region [ Construct methods ]

        public BannerPanoramaCell()
        {
            InitializeComponent();

            // Resolved once here, before OnBindingContextChanged can use it.
            stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        #endregion

        // Binding Context bu nedenle property de cagirilan eleman bu fonksiyonun icine tasinarak cozuldu
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The type pattern fails on null as well, so clearing the context keeps the last text.
            // For example, IsCurrent true formats "sdk.watchLive" and false formats
            // "sdk.watchVOD".
            if (BindingContext is AssetLiveData assetLiveData)
            {
                // Runs on every context change, so the button text follows the current item; any
                // other context type leaves the previous text in place.
                WatchButton.Text = stringsService.Format(assetLiveData.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }

        #region [ Methods ]

        /// <summary>
        /// Later Grid children draw on top, so adding order sets the layering.
        /// </summary>
        private void InitializeComponentInCode()
        {
            // The Grid has no row or column definitions, so every child shares its one cell and
            // lies over the ones added before it. Its size comes from TileWidth and TileHeight.
            var root = new Grid();
            root.SetBinding(WidthRequestProperty, "TileWidth");
            root.SetBinding(HeightRequestProperty, "TileHeight");

            // Картинка
            BannerImage = new CachedImage { Aspect = Aspect.AspectFill };
            BannerImage.SetBinding(WidthRequestProperty, "TileWidth");
            BannerImage.SetBinding(HeightRequestProperty, "TileHeight");
            BannerImage.SetBinding(CachedImage.SourceProperty, "BannerLiveData.ImageUrl");
            root.Children.Add(BannerImage);

            // Зарубцовка и категория
            var gradientLayout = new Grid();
            // The "." path binds this layer's context to the whole current context, so its paths
            // resolve against the same object as the root's.
            gradientLayout.SetBinding(BindingContextProperty, ".");
            gradientLayout.SetBinding(IsVisibleProperty, "IsGradientVisible");

            // This half-transparent black box covers the whole layer. It and the category icon
            // follow IsGradientVisible, as does their parent.
            var shade = new BoxView { Color = Color.FromRgba(0, 0, 0, 0.5) };
            shade.SetBinding(IsVisibleProperty, "IsGradientVisible");
            gradientLayout.Children.Add(shade);

            var categoryImage = new CachedImage
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start
            };
            categoryImage.SetBinding(CachedImage.SourceProperty, "TileCategoryImage");
            categoryImage.SetBinding(IsVisibleProperty, "IsGradientVisible");
            gradientLayout.Children.Add(categoryImage);
            root.Children.Add(gradientLayout);

            // Описание
            var infoLayout = new StackLayout { VerticalOptions = LayoutOptions.End };
            infoLayout.SetBinding(BindingContextProperty, ".");

            var headerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            headerLayout.SetBinding(IsVisibleProperty, "BannerLiveData.ShowHeader");

            var currentIndicator = new BoxView { Color = Color.Red, VerticalOptions = LayoutOptions.Center };
            currentIndicator.SetBinding(IsVisibleProperty, "IsCurrent");
            headerLayout.Children.Add(currentIndicator);

            var dateLabel = new Label();
            dateLabel.SetBinding(Label.TextProperty, "DateDescription");
            // A trigger matches one value, so null and empty each get their own. Either one hides
            // the date label, and the label shows again once the value changes.
            dateLabel.Triggers.Add(CreateHideTrigger("DateDescription", null));
            dateLabel.Triggers.Add(CreateHideTrigger("DateDescription", string.Empty));
            headerLayout.Children.Add(dateLabel);

            var hourLabel = new Label();
            hourLabel.SetBinding(Label.TextProperty, "HourOnChannelDescription");
            headerLayout.Children.Add(hourLabel);

            var programLabel = new Label();
            programLabel.SetBinding(Label.TextProperty, "TitleDescription");
            headerLayout.Children.Add(programLabel);
            infoLayout.Children.Add(headerLayout);

            var titleLabel = new Label { FontAttributes = FontAttributes.Bold };
            titleLabel.SetBinding(Label.TextProperty, "BannerLiveData.Title");
            // Only null hides the title. An empty title leaves the label visible but blank.
            titleLabel.Triggers.Add(CreateHideTrigger("BannerLiveData.Title", null));
            infoLayout.Children.Add(titleLabel);

            var textLabel = new Label();
            textLabel.SetBinding(Label.TextProperty, "BannerLiveData.Text");
            textLabel.SetBinding(ClassIdProperty, "BannerLiveData.Template");
            // As with the title, only a null Text hides this label.
            textLabel.Triggers.Add(CreateHideTrigger("BannerLiveData.Text", null));
            infoLayout.Children.Add(textLabel);

            // Кнопка
            WatchButton = new ZalmeroButton { HorizontalOptions = LayoutOptions.Start };
            // ButtonEnabled drives both visibility and enablement, so a hidden button cannot also
            // be tapped.
            WatchButton.SetBinding(IsVisibleProperty, "BannerLiveData.ButtonEnabled");
            WatchButton.SetBinding(IsEnabledProperty, "BannerLiveData.ButtonEnabled");
            WatchButton.SetBinding(ZalmeroButton.TextProperty, "BannerLiveData.ButtonText");
            infoLayout.Children.Add(WatchButton);
            root.Children.Add(infoLayout);

            // Прогресс текущего события
            var progressLayout = new StackLayout { VerticalOptions = LayoutOptions.End };
            progressLayout.SetBinding(BindingContextProperty, ".");
            // This layer shows only while IsCurrent is true. ProgressNormalized runs from 0 to 1,
            // which is the same range as ProgressBar.Progress, so 0.25 fills a quarter of the bar.
            progressLayout.SetBinding(IsVisibleProperty, "IsCurrent");

            var progressBar = new ProgressBar();
            progressBar.SetBinding(ProgressBar.ProgressProperty, "ProgressNormalized");
            progressLayout.Children.Add(progressBar);
            root.Children.Add(progressLayout);

            Content = root;
        }

        /// <summary>
        /// Hides the label while the bound value equals value; a trigger matches one value, so null
        /// and empty text need a trigger each.
        /// </summary>
        private static DataTrigger CreateHideTrigger(string path, object value)
        {
            // The trigger compares the bound value with Value by equality. While the two match, it
            // sets IsVisible to false, and when they stop matching it puts back the label's
            // earlier visibility.
            var trigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(path),
                Value = value
            };
            trigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = false });
            return trigger;
        }

        #endregion
    }
}
