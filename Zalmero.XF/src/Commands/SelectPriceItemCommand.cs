/*
 * Async command run when a price item tile is chosen. Tiles that are already selected are ignored.
 * Otherwise the tile goes to SelectProduct on the current controller, but only if that controller
 * is one of the two price selection controllers. With any other controller the command does
 * nothing.
 */
namespace Zalmero.XF.Commands
{
    using System;
    using System.Threading.Tasks;

    using VellaTix.Sdk.XF.Extensions;
    using VellaTix.Sdk.XF.Services;

    public class SelectPriceItemCommand : VellaTix.Sdk.Portable.Commands.AsyncCommand<VellaTix.Sdk.XF.Tiles.Models.PriceItemTileModel>
    {
        private readonly INavigationService navigationService;

        public SelectPriceItemCommand(INavigationService navigationService)
        {
            this.navigationService = navigationService;
        }

        public override async Task ExecuteAsync(VellaTix.Sdk.XF.Tiles.Models.PriceItemTileModel parameter)
        {
            // Re-selecting the current item returns immediately without touching the controller.
            if (parameter.IsSelected)
            {
                return;
            }

            if (this.navigationService.CurrentController is Controllers.ZalmeroPriceListPageController c)
            {
                // SelectProduct runs on the main thread and is awaited, so the command finishes
                // only after it completes.
                await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() => c.SelectProduct(parameter));
            }
            else if (this.navigationService.CurrentController is Controllers.PpvPurchaseSummaryController p)
            {
                await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() => p.SelectProduct(parameter));
            }
        }
    }
}
