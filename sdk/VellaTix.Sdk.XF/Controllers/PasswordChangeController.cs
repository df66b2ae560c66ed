using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using VellaTix.Sdk.XF.Models;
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

        public PasswordResetController()
        {
            // The message is sent by the backend, which a later issue connects.
            PasswordResetCommand = new Command(() => throw new NotImplementedException());
            Model.PropertyChanged += OnModelPropertyChanged;
        }

        public ICommand PasswordResetCommand { get; }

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
