/*
 * Builds the delete-account page, binding it to a DeleteAccountController obtained through
 * GetDependency and turning off the iOS safe area.
 */
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.XF.Constants;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    public partial class DeleteAccountPage : BaseContentPage, IRemoveCastFromNavigation
    {
        public DeleteAccountPage()
        {
            InitializeComponent();

            // XAML bindings on this page resolve against this controller.
            BindingContext = GetDependency<DeleteAccountController>();
            // With the safe area off, iOS content may extend under the status bar and home
            // indicator.
            On<iOS>().SetUseSafeArea(false);
        }
    }
}
