/*
 * Holds three form controllers: password change, parental PIN change and password reset. The
 * password and PIN controllers share SaveAsync. It raises the loading flag and runs the server
 * call. On success it shows a toast and goes back. A BackendException becomes a toast and the page
 * stays. The flag is lowered on every path. Their text-changed commands check the new value on
 * each edit and set or clear the validation message. The reset controller watches its own model's
 * Email to enable the send button, and it detaches that handler in Dispose.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Changes the user's password.
    /// </summary>
    public class PasswordChangeController : BaseController<PasswordChangeModel>
    {
        /// <summary>
        /// The services are not stored in fields; the command lambdas capture them.
        /// Model.OldPassword and Model.NewPassword are read when the command runs, so the values
        /// sent are the ones in the form at tap time.
        /// </summary>
        public PasswordChangeController(INavigationService navigationService, IStringsService stringsService,
            IToastService toastService, IUserManager userManager)
        {
            Model.PasswordChangeDescription = stringsService.Format("sdk.passwordChangeDescription");
            SaveChangesCommand = new Command(async () => await SaveAsync(this, toastService, navigationService,
                () => userManager.ChangePasswordAsync(Model.OldPassword, Model.NewPassword),
                stringsService.Format("sdk.passwordChanged")));
            NewPasswordTextChangedCommand = new Command(() =>
            {
                // Whitespace counts as empty. For example, "" or "   " gives false and the
                // "sdk.newPasswordRequired" message, and "a" gives true and clears the message to
                // null.
                Model.IsNewPasswordValid = !string.IsNullOrWhiteSpace(Model.NewPassword);
                Model.ValidationMessage = Model.IsNewPasswordValid ? null : stringsService.Format("sdk.newPasswordRequired");
            });
        }

        public ICommand SaveChangesCommand { get; }

        public ICommand NewPasswordTextChangedCommand { get; }

        /// <summary>
        /// Has the server change the secret and goes back; an answer that refuses it, such as a
        /// wrong old value, is told in a toast and the page stays.
        /// </summary>
        internal static async Task SaveAsync(BaseController controller, IToastService toastService,
            INavigationService navigationService, Func<Task> change, string doneText)
        {
            // The flag goes up before the call and comes down in finally. It is cleared after
            // success, after a BackendException, and when any other exception leaves SaveAsync.
            controller.IsLoadingIndicatorVisible = true;
            try
            {
                await change().ConfigureAwait(false);
                // The toast and back-navigation happen only once change has completed. A throw
                // from change skips both, so the page stays with what the user typed.
                toastService.ShowToast(doneText);
                await navigationService.GoBackAsync().ConfigureAwait(false);
            }
            catch (BackendException exception)
            {
                // Only BackendException is caught, and its Message is shown as the toast text.
                toastService.ShowToast(exception.Message);
            }
            finally
            {
                controller.IsLoadingIndicatorVisible = false;
            }
        }
    }

    /// <summary>
    /// Changes the parental PIN.
    /// </summary>
    public class PinChangeController : BaseController<PinChangeModel>
    {
        public PinChangeController(INavigationService navigationService, IStringsService stringsService,
            IToastService toastService, IParentalControlManager parentalControlManager)
        {
            // This is the same flow as the password page; only the server call and the success
            // text differ.
            SaveChangesCommand = new Command(async () => await PasswordChangeController.SaveAsync(this, toastService,
                navigationService, () => parentalControlManager.ChangePinAsync(Model.OldPin, Model.NewPin),
                stringsService.Format("sdk.pinChanged")));
            NewPinTextChangedCommand = new Command(() =>
            {
                // The PIN must be non-empty and made only of characters char.IsDigit accepts. For
                // example, "0042" is valid, while "12a4" and "" are not and show
                // "sdk.pinDigitsOnly".
                Model.IsNewPinValid = !string.IsNullOrEmpty(Model.NewPin) && Model.NewPin.All(char.IsDigit);
                Model.ValidationMessage = Model.IsNewPinValid ? null : stringsService.Format("sdk.pinDigitsOnly");
            });
        }

        public ICommand SaveChangesCommand { get; }

        public ICommand NewPinTextChangedCommand { get; }
    }

    /// <summary>
    /// Sends the message that resets a forgotten password.
    /// </summary>
    public class PasswordResetController : BaseController<PasswordResetModel>
    {
        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        private readonly IAlertService alertService;
        private readonly INavigationService navigationService;
        private readonly IStringsService stringsService;
        private readonly IToastService toastService;
        private readonly IUserManager userManager;

        public PasswordResetController(IAlertService alertService, INavigationService navigationService,
            IStringsService stringsService, IToastService toastService, IUserManager userManager)
        {
            this.alertService = alertService;
            this.navigationService = navigationService;
            this.stringsService = stringsService;
            this.toastService = toastService;
            this.userManager = userManager;
            PasswordResetCommand = new Command(async () => await ResetPasswordAsync());
            // The handler is attached to this controller's own model and removed again in Dispose.
            Model.PropertyChanged += OnModelPropertyChanged;
        }

        public ICommand PasswordResetCommand { get; }

        /// <summary>
        /// Has the server send the reset message to the e-mail and goes back to the login page; an
        /// e-mail that no account uses is told so in an alert.
        /// </summary>
        private async Task ResetPasswordAsync()
        {
            StartDataLoad(true);
            try
            {
                await userManager.ResetPasswordAsync(Model.Email).ConfigureAwait(false);
                toastService.ShowToast(stringsService.Format("sdk.passwordResetMessageSent"));
                await navigationService.GoBackAsync().ConfigureAwait(false);
            }
            catch (BackendException exception)
            {
                // FinishDataLoad runs here before the alert is awaited, so the load ends while the
                // alert is up rather than after it is dismissed. The finally block then runs it on
                // every path.
                FinishDataLoad();
                await alertService.DisplayAlertAsync(stringsService.Format("sdk.passwordReset"), exception.Message, stringsService.Format("sdk.ok")).ConfigureAwait(false);
            }
            finally
            {
                FinishDataLoad();
            }
        }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Model.Email))
            {
                // The null check comes first because Regex.IsMatch throws on a null input. Only
                // changes to Email re-evaluate the button; other model properties are ignored.
                Model.IsSendMessageButtonEnabled = Model.Email != null && EmailRegex.IsMatch(Model.Email);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Model.PropertyChanged -= OnModelPropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
