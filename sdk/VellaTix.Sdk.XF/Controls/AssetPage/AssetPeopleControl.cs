using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls.AssetPage
{
    /// <summary>
    /// The asset's cast and crew, one row per person of its BindableLayout.ItemsSource.
    /// </summary>
    public class AssetPeopleControl : StackLayout
    {
    }
}
