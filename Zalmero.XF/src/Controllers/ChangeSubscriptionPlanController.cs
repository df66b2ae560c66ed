/*
 * Drives the page that switches a user from the active subscription plan to a new one.
 * SetParameter fills the model with the chosen new plan and with the active plan taken from shared
 * app data. ChangeSubscriptionPlanCommand hands the new plan's purchase model to the purchase
 * command handler. MessagingCenter messages subscribed in the constructor track progress by
 * toggling Model.IsProcessingTransaction, and a "SubscriptionChanged" message navigates back.
 * Dispose removes all four subscriptions, so a disposed controller stops reacting to them.
 */
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using System.Windows.Input;
using VellaTix.Sdk.XF.Services.Implementations;
using VellaTix.Sdk.Portable.Models;

namespace Zalmero.XF.Controllers
{
    public class ChangeSubscriptionPlanController : BaseController<ChangeSubscriptionPlanModel>, IRemoveCastFromNavigation, IChangeSubscriptionController
    {
        private readonly IPurchaseCommandHandler purchaseCommandHandler;
        private readonly IAppDataContainer<Portable.Data.ZalmeroAppData> appDataContainer;
        private readonly INavigationService navigationService;

        public ChangeSubscriptionPlanController(INavigationService navigationService,
            IAppDataContainer<Portable.Data.ZalmeroAppData> appDataContainer,
            IPurchaseCommandHandler purchaseCommandHandler)
        {
            this.appDataContainer = appDataContainer;
            this.purchaseCommandHandler = purchaseCommandHandler;
            this.navigationService = navigationService;

            // Subscribing here ties the message handlers to the controller's lifetime, and Dispose
            // undoes them.
            SubscribePaymentMessages();
            SetCommands();
        }

        private ICommand changeSubscriptionPlanCommand;
        public ICommand ChangeSubscriptionPlanCommand
        {
            get => changeSubscriptionPlanCommand;
            set
            {
                // Assigning the same command instance again raises no change notification.
                if (Equals(changeSubscriptionPlanCommand, value)) return;
                changeSubscriptionPlanCommand = value;
                OnPropertyChanged(nameof(ChangeSubscriptionPlanCommand));
            }
        }

        protected override void SetCommands()
        {
            ChangeSubscriptionPlanCommand = new Xamarin.Forms.Command(async () =>
            {
                // The button flag stays cleared while the handler's purchase task is awaited and
                // is set again once that task completes.
                Model.IsPurchaseButtonEnabled = false;
                await purchaseCommandHandler.HandlePurchaseCommandAsync(Model.NewPlanTileModel.ProductPurchaseModel);
                Model.IsPurchaseButtonEnabled = true;
            });
        }

        public void SetParameter(ChangeSubscriptionPlanParameter parameter)
        {
            Model.NewPlanTileModel = parameter.NewPlanTileModel;
            // The active plan comes from shared app data rather than from the parameter, so the
            // page shows whatever plan the app currently records as active.
            Model.ActivePlanTileModel = appDataContainer.Data.ActivePlanTileModel;
        }

        private void SubscribePaymentMessages()
        {
            // MessagingCenter delivers a message here only when the name and both type arguments
            // match: an IInAppBillingService sender and an IInAppProductPurchaseModel payload.
            Xamarin.Forms.MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(
                this, "SubscriptionChanged", async (sender, model) =>
                {
                    // Navigation back is awaited before the processing flag is cleared, so the
                    // flag stays set until the page has been left.
                    await navigationService.GoBackAsync();
                    Model.IsProcessingTransaction = false;
                });

            Xamarin.Forms.MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentStarted", s =>
            {
                Model.IsProcessingTransaction = true;
            });

            // PaymentFailed comes from the billing service with a PaymentMessageModel, whereas
            // PaymentStarted and PaymentCancelled come from a BasePurchaseCommandHandler with no
            // payload. The payload is ignored here and only the flag is cleared.
            Xamarin.Forms.MessagingCenter.Subscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed",
                (s, m) =>
                {
                    Model.IsProcessingTransaction = false;
                });

            Xamarin.Forms.MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled", s =>
            {
                Model.IsProcessingTransaction = false;
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each Unsubscribe must use the same type arguments and message name as its
                // Subscribe call, or that registration remains.
                Xamarin.Forms.MessagingCenter.Unsubscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed");
                Xamarin.Forms.MessagingCenter.Unsubscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "SubscriptionChanged");
                Xamarin.Forms.MessagingCenter.Unsubscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled");
                Xamarin.Forms.MessagingCenter.Unsubscribe<BasePurchaseCommandHandler>(this, "PaymentStarted");
            }

            base.Dispose(disposing);
        }
    }
}
