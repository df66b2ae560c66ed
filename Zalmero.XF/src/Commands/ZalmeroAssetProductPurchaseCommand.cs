/*
 * Starts the pay-per-view purchase flow for an asset page: a user who is not logged in is sent to
 * Login, and anyone else goes to PpvPurchaseSummary with the asset model as the parameter.
 */
using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Commands;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;

namespace Zalmero.XF.Commands
{
    public class ZalmeroAssetProductPurchaseCommand : AsyncCommand<AssetPageModel>
    {
        private readonly INavigationService navigationService;
        private readonly IUserManager userManager;

        public ZalmeroAssetProductPurchaseCommand(INavigationService navigationService, IUserManager userManager)
        {
            this.navigationService = navigationService;
            this.userManager = userManager;
        }

        public override async Task ExecuteAsync(AssetPageModel asset)
        {
            if (!userManager.IsLoggedIn)
            {
                await navigationService.NavigationPages.NavigateToAsync("Login");
                return;
            }

            // The buy button stays disabled while the navigation call is awaited, and CanExecute
            // reads the same flag, so the command reports itself as not executable in the
            // meantime; the Login branch leaves the flag untouched.
            asset.IsBuyButtonEnabled = false;
            await navigationService.NavigationPages.NavigateToAsync("PpvPurchaseSummary", asset);
            asset.IsBuyButtonEnabled = true;
        }

        public override bool CanExecute(AssetPageModel asset)
        {
            return asset.IsBuyButtonEnabled;
        }
    }
}
