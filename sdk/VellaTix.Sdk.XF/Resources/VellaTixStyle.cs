/*
 * Builds the SDK's resource dictionary in one constructor pass: merged dictionaries first, then
 * fonts, sizes, converters, icon glyphs, styles and control templates, each written under a string
 * key. Later steps read keys written by earlier ones or supplied by the merged dictionaries, so
 * styles take fonts from InitFonts and colours such as "ColorText" from the merged colour
 * dictionaries. Label, button and box-view styles copy their font and colour values into setters
 * at construction. The popup template reads its background colour each time it is built. Tile
 * heights depend on GetHeightForAdditionalSpace, which a subclass supplies.
 */
using System;
using System.Collections.Generic;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.Converters;
using VellaTix.Sdk.XF.Resources.FontIcons;
using VellaTix.Sdk.XF.Tiles;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Resources
{
    /// <summary>
    /// The app's styles: merges the given dictionaries (colours, theme), then fills in the fonts,
    /// the font icons and the control templates, each step overridable by a brand.
    /// </summary>
    public class VellaTixStyle : ResourceDictionary
    {
        /// <summary>
        /// Every step runs from this constructor, so virtual overrides execute before any subclass
        /// constructor body and can rely only on field initializers and on keys already in this
        /// dictionary.
        /// </summary>
        public VellaTixStyle(params ResourceDictionary[] mergedResources)
        {
            // Merging comes first because InitStyles and AddControlTemplates read colour keys
            // through the indexer; with no dictionary holding "ColorText" and the other colour
            // keys, the lookups in InitStyles fail during construction.
            foreach (var resources in mergedResources)
                MergedDictionaries.Add(resources);

            // Fonts must be set before InitStyles, whose LabelStyle and ButtonStyle copy the
            // values of "FontBold" and the other font keys into setters.
            InitFonts();
            // InitDimensions calls GetHeightForAdditionalSpace for five tile kinds; its base
            // version throws NotImplementedException, so only a subclass that overrides it can be
            // constructed.
            InitDimensions();
            InitConverters();
            // Icons is an expression-bodied property, so each read returns a fresh dictionary that
            // an override of InitFontIcons can extend without affecting other readers.
            InitFontIcons(VellaTixFontIcons.Icons);
            InitStyles();
            AddControlTemplates();
        }

        /// <summary>
        /// The font families, by role; "IconFont" draws the font icons.
        /// </summary>
        public virtual void InitFonts()
        {
            this["IconFont"] = "MaterialIcons";
            this["FontBold"] = "sans-serif-black";
            this["FontMedium"] = "sans-serif-medium";
            this["FontMediumRegular"] = "sans-serif-medium";
            this["FontRegular"] = "sans-serif";
            this["FontLight"] = "sans-serif-light";
        }

        /// <summary>
        /// Font sizes, spacings and the sizes of the tiles; a tile's height is its image's height
        /// and the brand's additional space below it.
        /// </summary>
        private void InitDimensions()
        {
            // Only the collection row count depends on the idiom; every other size here is the
            // same on phones and tablets.
            var isPhone = Device.Idiom == TargetIdiom.Phone;
            // Booleans for bindings and triggers that pick platform-specific values; both are
            // false on any platform other than Android and iOS.
            this["OnAndroid"] = Device.RuntimePlatform == Device.Android;
            this["OnIos"] = Device.RuntimePlatform == Device.iOS;

            this["ExtraSmallFontSize"] = 12d;
            this["SmallFontSize"] = 14d;
            this["MediumFontSize"] = 16d;

            this["FrameCornerRadius"] = 4f;
            this["ButtonFrameCornerRadius"] = 4f;
            this["TableViewPadding"] = new Thickness(16, 12);
            this["DoubleContentPaddingAll"] = new Thickness(16);
            this["BannerStandardCellPadding"] = new Thickness(16);
            this["BannerInnerContainerMargin"] = new Thickness(16, 0, 16, 16);
            this["CollectionTileSpacing"] = 8d;
            // A phone-wide list: cells fill a wider screen, and the list column of the
            // master-detail settings keeps this width.
            this["SettingsListWidth"] = 360d;
            // An absolute 320-unit column for asset page tiles, and a star/auto pair: the auto
            // inner column sizes to its content and the star outer columns share what remains.
            this["AssetPageTileWidth"] = new GridLength(320);
            this["PopupOuterColumn"] = new GridLength(1, GridUnitType.Star);
            this["PopupInnerColumn"] = GridLength.Auto;

            this["IsGenreOnCellsVisible"] = true;
            // FFImageLoading's own retry defaults.
            this["ImageRetryCountConfig"] = 3;
            this["ImageRetryDelayConfig"] = 250;

            // Posters (2:3) for the small and medium tiles and the collections, 16:9 for the
            // large ones.
            AddTileSize("AssetPhotoSmall", 104, 156);
            AddTileSize("AssetPhotoMedium", 136, 204);
            AddTileSize("AssetPhotoLarge", 272, 153);
            AddTileSize("AssetPhotoXLarge", 328, 185);
            // Three collection tiles per row on a phone, five on a tablet or any other idiom.
            this["CollectionPhotoItemsPerRow"] = isPhone ? 3 : 5;
            this["CollectionPhotoTileWidth"] = 104d;
            this["CollectionPhotoImageHeight"] = 156d;
            // The collection tile repeats AddTileSize with the small poster size, but its keys put
            // "CollectionPhoto" first instead of using the "TileWidth"/"ImageHeight" prefixes.
            // CollectionPhotoTileHeight is 156 plus the brand's extra height for
            // "CollectionPhoto".
            this["CollectionPhotoTileHeight"] = 156d + GetHeightForAdditionalSpace("CollectionPhoto");
            this["CollectionPhotoImageCrop"] = "width=104&height=156";
        }

        /// <summary>
        /// Writes four keys per tile kind. For ("AssetPhotoSmall", 104, 156):
        /// TileWidthAssetPhotoSmall = 104, ImageHeightAssetPhotoSmall = 156,
        /// TileHeightAssetPhotoSmall = 156 plus GetHeightForAdditionalSpace("AssetPhotoSmall"), and
        /// ImageCropAssetPhotoSmall = "width=104&amp;height=156".
        /// </summary>
        private void AddTileSize(string assetTileKey, double width, double imageHeight)
        {
            this["TileWidth" + assetTileKey] = width;
            this["ImageHeight" + assetTileKey] = imageHeight;
            this["TileHeight" + assetTileKey] = imageHeight + GetHeightForAdditionalSpace(assetTileKey);
            this["ImageCrop" + assetTileKey] = $"width={width}&height={imageHeight}";
        }

        private void InitConverters()
        {
            this["AllValuesTrueConverter"] = new AllValuesTrueConverter();
            this["LeastOneTrueConverter"] = new LeastOneTrueConverter();
            this["InverseBooleanConverter"] = new InverseBooleanConverter();
            this["TextToVisibilityConverter"] = new TextToVisibilityConverter();
            this["NumberValueToVisibilityConverter"] = new NumberValueToVisibilityConverter();
            this["DefaultValueForNullConverter"] = new DefaultValueForNullConverter();
            this["ImageParamsConverter"] = new ImageParamsConverter();
            this["TextToUpperCaseConverter"] = new TextToUpperCaseConverter();
            this["VisibleOniOSTabletFromSettingsConverter"] = new VisibleOniOSTabletFromSettingsConverter();
            this["BannerCategoryTitleMaxLinesConverter"] = new BannerCategoryTitleMaxLinesConverter();
            this["BannerDescriptionMaxLinesConverter"] = new BannerDescriptionMaxLinesConverter();
            this["PlayButtonColorConverter"] = new PlayButtonColorConverter();
            this["GoToCommandConverter"] = new GoToCommandConverter();
            // The rows of the sections; a brand's selector under this key adds its own.
            this["ListOfListTemplateSelector"] = new ListOfListTemplateSelector();
        }

        /// <summary>
        /// The SDK's styles, from the fonts and colours already held (a brand's included).
        /// </summary>
        private void InitStyles()
        {
            // Each style gets fixed values read once here: the setter holds the font name and
            // Color found now, not a resource reference, so replacing a colour key after
            // construction leaves these styles unchanged.
            this["HeaderLargeStyle"] = LabelStyle("FontBold", 24, "ColorText");
            this["HeaderMediumStyle"] = LabelStyle("FontBold", 20, "ColorText");
            this["HeaderSmallStyle"] = LabelStyle("FontBold", 16, "ColorText");
            this["MediumLabelStyle"] = LabelStyle("FontRegular", 16, "ColorText");
            this["SmallLabelStyle"] = LabelStyle("FontRegular", 14, "ColorTextLight");
            this["ExtraSmallLabelStyle"] = LabelStyle("FontRegular", 12, "ColorTextLight");
            this["ExtraSmallBoldLabelStyle"] = LabelStyle("FontBold", 12, "ColorText");
            this["LabelRoboto12Regular"] = LabelStyle("FontRegular", 12, "ColorText");
            this["LabelRoboto14Regular"] = LabelStyle("FontRegular", 14, "ColorText");
            this["LabelRoboto16Regular"] = LabelStyle("FontRegular", 16, "ColorText");
            this["LabelSubHeader"] = LabelStyle("FontBold", 16, "ColorText");
            this["BannerStandardCellTitleStyle"] = LabelStyle("FontBold", 20, "ColorText");
            this["BannerStandardCellTextStyle"] = LabelStyle("FontRegular", 14, "ColorTextLight");
            this["BannerListCellTitleStyle"] = LabelStyle("FontMedium", 14, "ColorBannerCellTitleText");
            this["BannerListCellSubtitleStyle"] = LabelStyle("FontRegular", 12, "ColorBannerCellSubtitleText");
            this["AssetCellTitleStyle"] = LabelStyle("FontMedium", 14, "ColorText");
            this["AssetCellSubtitleStyle"] = LabelStyle("FontRegular", 12, "ColorTextLight");
            this["TitleIosPopupTemplate"] = LabelStyle("FontBold", 17, "ColorText");
            this["PositiveIosPopupTemplate"] = ButtonStyle("FontBold", 17, "ColorSecondary", "ColorTransparent");
            this["NegativeIosPopupTemplate"] = ButtonStyle("FontRegular", 17, "ColorTextLight", "ColorTransparent");
            this["BannerStandardCellButtonStyle"] = ButtonStyle("FontBold", 14, "ColorText", "ColorSecondary");

            var progressBar = new Style(typeof(ProgressBarBoxView));
            progressBar.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 4d });
            progressBar.Setters.Add(new Setter { Property = ProgressBarBoxView.ProgressColorProperty, Value = this["ColorSecondary"] });
            progressBar.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["ColorForeground30"] });
            this["IgoProgressBar"] = progressBar;

            var watchingProgressBar = new Style(typeof(ProgressBarBoxView));
            // Anchored to the bottom of its container; unlike the progress bar style above, it
            // sets no height or progress colour, so those come from the control's defaults or the
            // view that uses it.
            watchingProgressBar.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.End });
            watchingProgressBar.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["ColorForeground50"] });
            this["AssetCellWatchingProgressBarStyle"] = watchingProgressBar;

            var dividerShadow = new Style(typeof(GradientBoxView));
            dividerShadow.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 8d });
            dividerShadow.Setters.Add(new Setter { Property = GradientBoxView.StartColorProperty, Value = this["ColorShadowStart"] });
            dividerShadow.Setters.Add(new Setter { Property = GradientBoxView.EndColorProperty, Value = this["ColorTransparent"] });
            this["DividerShadowStyle"] = dividerShadow;
        }

        /// <summary>
        /// The indexer lookups run at call time, so the font and colour keys must already exist in
        /// this dictionary or in a merged one.
        /// </summary>
        private Style LabelStyle(string fontKey, double fontSize, string colorKey)
        {
            var style = new Style(typeof(Label));
            style.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = this[fontKey] });
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = fontSize });
            style.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = this[colorKey] });
            return style;
        }

        private Style ButtonStyle(string fontKey, double fontSize, string textColorKey, string backgroundColorKey)
        {
            var style = new Style(typeof(Button));
            style.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = this[fontKey] });
            style.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = fontSize });
            style.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = this[textColorKey] });
            style.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this[backgroundColorKey] });
            return style;
        }

        /// <summary>
        /// Stores each icon's glyph under "FontIcon" + its name; a later icon of the same name
        /// replaces the earlier one.
        /// </summary>
        protected virtual void InitFontIcons(IDictionary<string, Icon> icons)
        {
            // Only the Glyph string is stored, not the Icon, so the resource can be used directly
            // as text.
            foreach (var icon in icons)
                this["FontIcon" + icon.Key] = icon.Value.Glyph;
        }

        /// <summary>
        /// The height that a tile of the given kind adds below its image (title, subtitle).
        /// </summary>
        protected virtual double GetHeightForAdditionalSpace(string assetTileKey) => throw new NotImplementedException();

        /// <summary>
        /// "IgoPopupTemplate": a popup's content on a card in the middle of the screen.
        /// </summary>
        protected virtual void AddControlTemplates()
        {
            // The factory runs each time the template is applied, so "ColorCardsBg" is read then
            // and must hold a Color; a later change to that key shows on popups built afterwards.
            this["IgoPopupTemplate"] = new ControlTemplate(() => new Frame
            {
                Padding = new Thickness(0),
                CornerRadius = 8,
                HasShadow = true,
                BackgroundColor = (Color)this["ColorCardsBg"],
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(24, 0),
                Content = new ContentPresenter()
            });
        }
    }
}
