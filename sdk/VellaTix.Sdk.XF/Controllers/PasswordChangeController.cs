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
        public PasswordChangeController()
        {
            // The password is changed by the backend, which a later issue connects.
            SaveChangesCommand = new Command(() => throw new NotImplementedException());
            NewPasswordTextChangedCommand = new Command(() =>
                Model.IsNewPasswordValid = !string.IsNullOrWhiteSpace(Model.NewPassword));
        }

        public ICommand SaveChangesCommand { get; }

        public ICommand NewPasswordTextChangedCommand { get; }
    }

    /// <summary>
    /// Changes the parental PIN.
    /// </summary>
    public class PinChangeController : BaseController<PinChangeModel>
    {
        public PinChangeController()
        {
            // The PIN is changed by the backend, which a later issue connects.
            SaveChangesCommand = new Command(() => throw new NotImplementedException());
            NewPinTextChangedCommand = new Command(() =>
                Model.IsNewPinValid = !string.IsNullOrEmpty(Model.NewPin) && Model.NewPin.All(char.IsDigit));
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
