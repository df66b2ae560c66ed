using VellaTix.Sdk.XF.Helpers;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Resources
{
    /// <summary>
    /// The app's colours as resources, each under its key. A "…DarkMode" key is a colour of its
    /// own, which the pages pick for the dark theme (AppThemeBinding).
    /// </summary>
    public class AppTheme : ResourceDictionary
    {
        public AppTheme(ColorsDictionary colors)
        {
            foreach (var color in colors)
                Add(color.Key, color.Value);
        }
    }
}
