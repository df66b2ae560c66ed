/*
 * Passes a tapped agreement to the page controller that the navigation service reports as current.
 */
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Portable.Commands;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Services;

namespace VellaTix.Sdk.XF.Commands
{
    /// <summary>
    /// Hands a tapped agreement to the agreements page's controller.
    /// </summary>
    public class AgreementItemTapCommand : AsyncCommand<AgreementModel>
    {
        private readonly INavigationService navigationService;

        public AgreementItemTapCommand(INavigationService navigationService)
        {
            this.navigationService = navigationService;
        }

        /// <summary>
        /// If the current controller is not an AgreementsController, the tap is dropped. The task
        /// is already complete because the controller's tap action is synchronous.
        /// </summary>
        public override Task ExecuteAsync(AgreementModel parameter)
        {
            (navigationService.CurrentController as AgreementsController)?.AgreementItemTapAction(parameter);
            return Task.CompletedTask;
        }
    }
}
