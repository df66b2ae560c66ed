/*
 * Accepts only an IProductPurchaseModel parameter and passes it to the purchase handler. Execute
 * must return void under ICommand, so it awaits ExecuteAsync and cannot be awaited by its caller.
 * ExecuteAsync checks the parameter type again, so a direct call with any other object does
 * nothing.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Services;

namespace VellaTix.Sdk.XF.Commands
{
    /// <summary>
    /// Buys the product whose purchase model is the parameter.
    /// </summary>
    public class ProductPurchaseCommand : ICommand
    {
        protected readonly IAlertService alertService;
        protected readonly IPurchaseCommandHandler purchaseCommandHandler;
        protected readonly IStringsService stringsService;
        protected readonly INavigationService navigationService;

        public ProductPurchaseCommand(IAlertService alertService, IPurchaseCommandHandler purchaseCommandHandler,
            IDeviceConfig deviceConfig, IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            IStringsService stringsService, IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager,
            INavigationService navigationService)
        {
            this.alertService = alertService;
            this.purchaseCommandHandler = purchaseCommandHandler;
            this.stringsService = stringsService;
            this.navigationService = navigationService;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Null or any other type gives false, so a bound control stays disabled until it is given
        /// a purchase model.
        /// </summary>
        public virtual bool CanExecute(object parameter)
        {
            return parameter is IProductPurchaseModel;
        }

        /// <summary>
        /// Because this method is async void, the caller gets control back before the purchase
        /// ends. Subclasses that override ExecuteAsync are still reached through this call.
        /// </summary>
        public virtual async void Execute(object parameter)
        {
            await ExecuteAsync(parameter);
        }

        /// <summary>
        /// The type is checked again because Execute calls this method without going through
        /// CanExecute.
        /// </summary>
        public virtual async Task ExecuteAsync(object parameter)
        {
            if (parameter is IProductPurchaseModel productPurchaseModel)
            {
                await purchaseCommandHandler.HandlePurchaseCommandAsync(productPurchaseModel);
            }
        }
    }
}
