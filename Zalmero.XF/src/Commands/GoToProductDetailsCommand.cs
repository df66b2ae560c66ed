/*
 * Turns a tapped price tile into a ProductDetails parameter and opens that page, copying the
 * tile's purchase state, buy-button visibility and product codename and passing the tile itself
 * along.
 */
using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Portable.Commands;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Tiles.Models;
using Zalmero.XF.Controllers;
using Zalmero.XF.Models;

namespace Zalmero.XF.Commands
{
    public class GoToProductDetailsCommand : AsyncCommand<PriceItemTileModel>
    {
        private readonly INavigationService navigationService;

        public GoToProductDetailsCommand(INavigationService navigationService)
        {
            this.navigationService = navigationService;
        }

        public override async Task ExecuteAsync(PriceItemTileModel model)
        {
            var parameter = new ZalmeroProductDetailsParameterModel
            {
                IsPurchased = model.IsBoughtByCurrentPaymentMethod,
                IsBuyButtonVisible = model.IsBuyButtonVisible,
                ProductCodename = model.ProductCodename,
                PriceTileModel = model
            };

            // The property pattern matches only a ZalmeroPriceListPageController whose
            // IsRegistrationStep is true; any other controller, including null, falls through to
            // ordinary page navigation and leaves IsRegistrationProcess at its default.
            if (navigationService.CurrentController is ZalmeroPriceListPageController {IsRegistrationStep: true})
            {
                parameter.IsRegistrationProcess = true;
                // модалка, если мы на экране регистрации
                await navigationService.NavigationModals
                    .OpenModalAsync("ProductDetails", parameter, false).ConfigureAwait(false); 
            }
            else
            {
                await navigationService.NavigationPages.NavigateToAsync("ProductDetails", parameter)
                    .ConfigureAwait(false);
            }
        }
    }
}
