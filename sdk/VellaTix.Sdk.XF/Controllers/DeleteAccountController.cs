using System;
using System.ComponentModel;
using System.Windows.Input;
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
        public DeleteAccountController(INavigationService navigationService)
        {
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
        public DeleteAccountConfirmationController()
        {
            // The account is deleted by the backend, which a later issue connects.
            CheckCommand = new Command(() => throw new NotImplementedException());
            Model.PropertyChanged += OnModelPropertyChanged;
        }

        public ICommand CheckCommand { get; }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Model.Login) || e.PropertyName == nameof(Model.Password))
            {
                Model.IsCheckButtonEnabled = !string.IsNullOrWhiteSpace(Model.Login)
                                             && !string.IsNullOrWhiteSpace(Model.Password);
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
