using VellaTix.Sdk.XF.Helpers;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Resources.Colors
{
    /// <summary>
    /// The theme colours of each brand: backgrounds, text, dividers and overlays. The brand's
    /// own colours (BrandColors) and the app's custom colours are laid over them.
    /// </summary>
    public static class ThemeColors
    {
        /// <summary>
        /// A dark theme on the brand's night blue (#00111B, the colour of its loading page); the
        /// dark-mode keys hold the same colours.
        /// </summary>
        public static ColorsDictionary ZALMERO =>
            new ColorsDictionary
            {
                {"ColorBg", Color.FromHex("#00111B")},
                {"ColorBgDarkMode", Color.FromHex("#00111B")},
                {"ColorBgDark", Color.FromHex("#000B11")},
                {"ColorCardsBg", Color.FromHex("#001521")},
                {"ColorCardsBgDarkMode", Color.FromHex("#001521")},
                {"ColorSettingsElementBg", Color.FromHex("#001521")},
                {"ColorSettingsElementBgDarkMode", Color.FromHex("#001521")},
                {"ColorIosSubheaderBg", Color.FromHex("#000B11")},
                {"ColorDivider", Color.FromHex("#29404F")},
                {"ColorDividerIos", Color.FromHex("#29404F")},
                {"ColorDividerIosDarkMode", Color.FromHex("#29404F")},
                {"ColorText", Color.FromHex("#FFFFFF")},
                {"ColorTextDarkMode", Color.FromHex("#FFFFFF")},
                {"ColorTextLight", Color.FromHex("#97B1CA")},
                {"ColorTextLightDarkMode", Color.FromHex("#97B1CA")},
                {"ColorTextDisabled", Color.FromHex("#6B8499")},
                {"ColorTextDisabledDarkMode", Color.FromHex("#6B8499")},
                {"ColorPhotoCredits", Color.FromHex("#97B1CA")},
                {"ColorOverlay0", Color.FromHex("#00111B").MultiplyAlpha(0)},
                {"ColorOverlay85", Color.FromHex("#00111B").MultiplyAlpha(0.85)},
                {"ColorOverlayContrast", Color.FromHex("#FFFFFF")},
                {"ColorPageGradientStart", Color.FromHex("#001521")},
                {"ColorPageGradientEnd", Color.FromHex("#00111B")},
                {"ColorShadowStart", Color.FromHex("#000B11")},
                {"ColorTransparent", Color.Transparent}
            };
    }
}
