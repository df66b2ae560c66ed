/*
 * Holds two controllers for deleting the user's account. The first fills its page's texts from the
 * strings service and opens the confirmation page under PageKeys.DeleteAccountConfirmation. The
 * second watches its model so that the check button is enabled only while both login and password
 * hold non-blank text, and then asks the user manager to delete the account. On success it shows a
 * toast, clears the cache and resets navigation through the start actions; on a BackendException
 * it shows the exception's message.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Constants;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Tells what deleting the account means and leads to its confirmation.
    /// </summary>
    public class DeleteAccountController : BaseController<DeleteAccountModel>
    {
        public DeleteAccountController(INavigationService navigationService, IStringsService stringsService)
        {
            // The texts are read once, when the controller is built, and are not refreshed
            // afterwards.
            Model.DeleteAccountDescription = stringsService.Format("sdk.deleteUserAccountDescription");
            Model.DeleteButtonText = stringsService.Format("sdk.deleteUserAccountButton");
            // This command only navigates; nothing is deleted from this page.
            DeleteAccountCommand = new Command(async () =>
                await navigationService.NavigationPages.NavigateToAsync(PageKeys.DeleteAccountConfirmation));
        }

        public ICommand DeleteAccountCommand { get; }
    }

    /// <summary>
    /// Deletes the account once the user has given the credentials again.
    /// </summary>
    public class DeleteAccountConfirmationController : BaseController<DeleteAccountConfirmationModel>
    {
        private readonly IClearCacheService clearCacheService;
        private readonly IStartActions startActions;
        private readonly IStringsService stringsService;
        private readonly IToastService toastService;
        private readonly IUserManager userManager;

        public DeleteAccountConfirmationController(IClearCacheService clearCacheService, IStartActions startActions,
            IStringsService stringsService, IToastService toastService, IUserManager userManager)
        {
            this.clearCacheService = clearCacheService;
            this.startActions = startActions;
            this.stringsService = stringsService;
            this.toastService = toastService;
            this.userManager = userManager;
            CheckCommand = new Command(async () => await DeleteAccountAsync());
            // The handler keeps IsCheckButtonEnabled in step with the two credential fields, and
            // Dispose removes it again.
            Model.PropertyChanged += OnModelPropertyChanged;
        }

        public ICommand CheckCommand { get; }

        /// <summary>
        /// Has the server delete the account and shows the main page to the guest the user is
        /// then; wrong credentials are told in a toast and nothing is deleted.
        /// </summary>
        private async Task DeleteAccountAsync()
        {
            // The indicator stays on for the whole call and is turned off in finally, whether the
            // call succeeds or fails.
            Model.IsIndicatorVisible = true;
            try
            {
                // If this call throws, none of the steps after it run: no toast, no cache clearing
                // and no navigation reset.
                await userManager.DeleteAccountAsync(Model.Login, Model.Password).ConfigureAwait(false);
                toastService.ShowToast(stringsService.Format("sdk.deleteUserAccountDone"));
                // The cache is cleared before the reset, so the pages that the reset shows start
                // from a cleared cache.
                clearCacheService.ClearCacheBeforeResetNavigation();
                await startActions.ResetNavigationAsync().ConfigureAwait(false);
            }
            catch (BackendException exception)
            {
                // Only a BackendException is caught and its message is shown as it is. The model
                // keeps the credentials, so the user can correct them and check again.
                toastService.ShowToast(exception.Message);
            }
            finally
            {
                Model.IsIndicatorVisible = false;
            }
        }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the two credential fields are checked. For example, Login "a" with Password "
            // " leaves the button disabled, because a string of whitespace counts as blank.
            if (e.PropertyName == nameof(Model.Login) || e.PropertyName == nameof(Model.Password))
            {
                Model.IsCheckButtonEnabled = !string.IsNullOrWhiteSpace(Model.Login)
                                             && !string.IsNullOrWhiteSpace(Model.Password);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Following the dispose pattern, the handler is removed only when disposing, not from
            // a finalizer.
            if (disposing)
            {
                Model.PropertyChanged -= OnModelPropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
