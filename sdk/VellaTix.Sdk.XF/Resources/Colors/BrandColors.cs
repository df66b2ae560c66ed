using VellaTix.Sdk.XF.Helpers;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Resources.Colors
{
    /// <summary>
    /// The brand colours of each brand: its accent and the colours drawn on it.
    /// </summary>
    public static class BrandColors
    {
        /// <summary>
        /// The accent is the brand's red (#FE4254, its primary buttons); the dark primary is its
        /// night blue.
        /// </summary>
        public static ColorsDictionary ZALMEROColors =>
            new ColorsDictionary
            {
                {"ColorPrimaryDark", Color.FromHex("#00111B")},
                {"ColorPrimaryDarkDarkMode", Color.FromHex("#00111B")},
                {"ColorPrimaryContrast", Color.FromHex("#FFFFFF")},
                {"ColorPrimaryContrastDarkMode", Color.FromHex("#FFFFFF")},
                {"ColorSecondary", Color.FromHex("#FE4254")},
                {"ColorTertiaryContrast", Color.FromHex("#6B8499")}
            };
    }
}
