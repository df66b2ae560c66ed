/*
 * Overrides the SDK purchase command for the price list page and acts only when the current
 * controller is a ZalmeroPriceListPageController. It first blocks the action with an alert when a
 * renewable product was bought through an external payment method. Otherwise, depending on the
 * controller's PurchaseButtonType, it either opens ChangeSubscriptionPlan for the selected tile or
 * hands the selected product's purchase model to the purchase handler.
 */
using System;
using System.Threading.Tasks;
using Zalmero.Portable.Data;
using Zalmero.XF.Controllers;
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Commands;
using VellaTix.Sdk.XF.Services;

namespace Zalmero.XF.Commands
{
    public class ZalmeroProductPurchaseCommand : ProductPurchaseCommand
    {
        private readonly IUserManager userManager;


        public ZalmeroProductPurchaseCommand(IAlertService alertService, IPurchaseCommandHandler purchaseCommandHandler,
            IDeviceConfig deviceConfig, IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            IStringsService stringsService, IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager,
            INavigationService navigationService, IUserManager userManager)
            : base(alertService, purchaseCommandHandler, deviceConfig, configurationContainer, stringsService,
                viewsConfigurationManager, navigationService)
        {

            this.userManager = userManager;
        }

        /// <summary>
        /// The parameter is ignored and all input comes from the current controller; with any other
        /// controller type the method returns without doing anything.
        /// </summary>
        public override async void Execute(object parameter)
        {
            var baseController = navigationService.CurrentController;

            if (baseController is not ZalmeroPriceListPageController controller)
            {
                return;
            }
            if (controller.AnyRenewableProductIsBoughtByExternal())
            {
                var paymentMethod = controller.GetPaymentMethodDisplayName();
                // The payment method's display name is supplied as the paymentMethod value when
                // productManagementInfo is formatted.
                await alertService.DisplayAlertAsync(stringsService.Format("sdk.productManagementTitle"),
                    stringsService.Format("sdk.productManagementInfo", new { paymentMethod }),
                    stringsService.Format("sdk.ok"));
                return;
            }


            // A plan change passes SelectedProduct along even when it is null, while Buy requires
            // a selected product; any other PurchaseButtonType does nothing.
            if (controller.PurchaseButtonType == PurchaseButtonType.SubscriptionPlanChange)
            {
                var planParameter = new ChangeSubscriptionPlanParameter()
                {
                    NewPlanTileModel = controller.SelectedProduct
                };
                await navigationService.NavigationPages.NavigateToAsync("ChangeSubscriptionPlan", planParameter)
                    .ConfigureAwait(false);
            }
            else if (controller.PurchaseButtonType == PurchaseButtonType.Buy && controller.SelectedProduct is not null)
            {
                // The purchase button stays disabled until the handler's task completes, so the
                // price list cannot start an overlapping purchase from that button.
                controller.IsPurchaseButtonEnabled = false;

                await purchaseCommandHandler.HandlePurchaseCommandAsync(controller.SelectedProduct
                    .ProductPurchaseModel);
                controller.IsPurchaseButtonEnabled = true;
            }
        }
    }
}
