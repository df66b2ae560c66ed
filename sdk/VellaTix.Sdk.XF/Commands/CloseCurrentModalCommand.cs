/*
 * Ignores its parameter and closes the topmost modal through the navigation service's modal
 * navigation.
 */
using System.Threading.Tasks;
using VellaTix.Sdk.Portable.Commands;
using VellaTix.Sdk.XF.Services;

namespace VellaTix.Sdk.XF.Commands
{
    /// <summary>
    /// Closes the modal on top.
    /// </summary>
    public class CloseCurrentModalCommand : AsyncCommand<object>
    {
        private readonly INavigationService navigationService;

        public CloseCurrentModalCommand(INavigationService navigationService)
        {
            this.navigationService = navigationService;
        }

        public override Task ExecuteAsync(object parameter)
        {
            // The returned task is the modal service's own close task, so awaiting the command
            // waits for the close.
            return navigationService.NavigationModals.CloseModalAsync();
        }
    }
}
