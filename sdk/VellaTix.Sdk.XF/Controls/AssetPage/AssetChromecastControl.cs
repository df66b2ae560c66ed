using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls.AssetPage
{
    /// <summary>
    /// Holds the cast button of the asset page; the platform's cast service draws it.
    /// </summary>
    public class AssetChromecastControl : ContentView
    {
    }
}
