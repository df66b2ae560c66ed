/*
 * Code-behind for a compiled-XAML Grid control. When a CustomLabel's Text changes, the handler
 * hides that label and then sets it visible again through the main thread.
 */
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetSeriesEpisodesList : Grid
    {
        public ZalmeroAssetSeriesEpisodesList()
        {
            InitializeComponent();
        }

        private void CustomLabel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The IsVisible changes below also raise PropertyChanged, and returning here stops
            // them from re-triggering this handler.
            if (e.PropertyName != Label.TextProperty.PropertyName)
            {
                return;
            }

            if (sender is global::VellaTix.Sdk.XF.Controls.CustomLabel label)
            {
                label.IsVisible = false;

                // UI properties are set on the main thread.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    label.IsVisible = true;
                });
            }
        }
    }
}
