using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Text colours of the theme, each read from its application resource.
    /// </summary>
    public enum ZalmeroTextColorType
    {
        Main
    }

    public static class ZalmeroTextColorTypeExtensions
    {
        /// <summary>
        /// Main is the theme's "ColorText". The key must be in the application resources, or the
        /// indexer throws.
        /// </summary>
        public static Color GetColorFromResource(this ZalmeroTextColorType colorType)
        {
            switch (colorType)
            {
                case ZalmeroTextColorType.Main:
                    return (Color)Application.Current.Resources["ColorText"];
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(colorType), colorType, null);
            }
        }
    }
}
