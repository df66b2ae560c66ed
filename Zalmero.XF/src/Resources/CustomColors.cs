/*
 * Supplies the brand's named colors as one ColorsDictionary from the SDK helpers, keyed by
 * resource name. Eight-digit hex strings passed to Color.FromHex are read alpha first, so
 * "#80FFFFFF" is white at 128/255, about half opacity. MultiplyAlpha scales an opaque base color's
 * alpha, so #000B11 at 0.3 gives the banner overlay 30% opacity.
 */
using VellaTix.Sdk.XF.Helpers;

using Xamarin.Forms;

namespace Zalmero.XF.Resources
{
    /// <summary>
    /// Holds no state: its only member builds the color table on demand.
    /// </summary>
    public static class CustomColors
    {
        /// <summary>
        /// Expression-bodied, so every read builds a new dictionary; changing a returned instance
        /// does not change later reads. The four "...DarkMode" keys carry the same colors as their
        /// plain counterparts, so both appearances render alike until those values differ.
        /// </summary>
        public static ColorsDictionary ZalmeroColors =>
            new ColorsDictionary
            {
                {"ColorOverlayContrastLight", Color.FromHex("#B397B1CA")},
                {"ColorBannerCellTitleText", Color.FromHex("#FFF")},
                {"ColorBannerCellTitleTextDarkMode", Color.FromHex("#FFF")},
                {"ColorBannerCellSubtitleText", Color.FromHex("#D9BDD8F4")},
                {"ColorBannerCellSubtitleTextDarkMode", Color.FromHex("#D9BDD8F4")},
                {"ColorSubheaderHighlighted", Color.FromHex("#A4B8DD")},
                {"ColorSubheaderHighlightedDarkMode", Color.FromHex("#A4B8DD")},
                {"ColorSecondaryText", Color.FromHex("#FFF")},
                {"ColorSecondaryTextDarkMode", Color.FromHex("#FFF")},
                {"ColorOverlayContrastExtraLight", Color.FromHex("#806B8499")},
                {"ColorForeground20", Color.FromHex("#29404F33")},
                {"ColorForeground30", Color.FromHex("#3F56674D")},
                {"ColorForeground50", Color.FromHex("#806B8499")},
                {"ColorWhite50", Color.FromHex("#80FFFFFF")},
                {"ColorForegroundLight", Color.FromRgba(189, 216, 244, 0.85)},
                {"ColorPrimaryButtonBackground", Color.FromHex("#FFFE4254")},
                {"ColorSecondaryButtonBackground", Color.FromHex("#4D3F5667")},
                {"ColorBannerOverlaySolid", Color.FromHex("#000B11")},
                {"ColorBannerOverlay", Color.FromHex("#000B11").MultiplyAlpha(0.3)},
                {"ColorEntryBackground", Color.FromHex("#29404f").MultiplyAlpha(0.2)},
                {"ColorBannerOverlayGradientStart", Color.FromHex("#000B11").MultiplyAlpha(0.4)},
                {"ColorBannerOverlayGradientEnd", Color.FromHex("#000B11").MultiplyAlpha(0.8)},
                {"ColorTextExtraLight", Color.FromHex("#97B1CA").MultiplyAlpha(0.7)},
                {"ColorTextInverted", Color.FromHex("#00111B")},
                {"ColorTextInvertedLight", Color.FromHex("#D9042849")},
                {"ColorDisabledButtonBackground", Color.FromHex("#7FFE4254")},
                {"ColorSubtextForeground", Color.FromHex("#BDD8F4")},
                {"ColorTertiaryButtonFont", Color.FromHex("#FFFFFF")},
                {"ColorTertiaryButtonBackground", Color.FromHex("#001521")},
                {"ColorTertiaryButtonBorder", Color.FromHex("#3F5667").MultiplyAlpha(0.3)},
                {"ColorContextMenuTint", Color.FromHex("#FFFFFF")},
                {"ColorBlueInfo", Color.FromHex("#0085FF")}
            };
    }
}
