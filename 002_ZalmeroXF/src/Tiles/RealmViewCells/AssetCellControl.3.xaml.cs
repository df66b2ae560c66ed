using FFImageLoading.Forms;
using VellaTix.Sdk.Portable.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlFilePath("Tiles/RealmViewCells/AssetCellControl.xaml")]
    public partial class AssetCellControl : StackLayout
    {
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

        public static readonly BindableProperty MixImageHeightProperty =
            BindableProperty.Create(
                nameof(MixImageHeight),
                typeof(double),
                typeof(AssetCellControl));

        public static readonly BindableProperty MixImageWidthProperty =
            BindableProperty.Create(
                nameof(MixImageWidth),
                typeof(double),
                typeof(AssetCellControl));

        public static readonly BindableProperty MixImageUrlProperty =
            BindableProperty.Create(
                nameof(MixImageUrl),
                typeof(string),
                typeof(AssetCellControl));

        public static readonly BindableProperty CoverImageHeightProperty =
            BindableProperty.Create(
                nameof(CoverImageHeight),
                typeof(double),
                typeof(AssetCellControl));

        public static readonly BindableProperty CoverImageWidthProperty =
            BindableProperty.Create(
                nameof(CoverImageWidth),
                typeof(double),
                typeof(AssetCellControl));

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
                nameof(GradientHeightProperty),
                typeof(double),
                typeof(AssetCellControl),
                50.0d);

        /// <summary>
        /// The default of 1.0 means fully opaque.
        /// </summary>
        public static readonly BindableProperty ChannelIconOpacityProperty =
            BindableProperty.Create(
                nameof(ChannelIconOpacityProperty),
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

        private void __InitComponentRuntime()
        {
            // This must run before the FindByName calls, because the named elements exist only
            // after the XAML has been loaded into this instance.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(AssetCellControl));
            // Each name must match an x:Name in the XAML, or the field stays unset and later use
            // of it fails.
            Asset = NameScopeExtensions.FindByName<StackLayout>(this, "Asset");
            CoverImage = NameScopeExtensions.FindByName<CachedImage>(this, "CoverImage");
            TitleLabel = NameScopeExtensions.FindByName<Label>(this, "TitleLabel");
            SubtitleLabel = NameScopeExtensions.FindByName<Label>(this, "SubtitleLabel");
        }

        #endregion
    }
}
