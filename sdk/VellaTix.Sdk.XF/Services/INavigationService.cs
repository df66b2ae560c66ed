using System.Threading.Tasks;
using VellaTix.Sdk.XF.Abstractions;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services
{
    /// <summary>
    /// Moves between the app's pages, modals and popups; pages are named by their key.
    /// </summary>
    public interface INavigationService
    {
        INavigationPages NavigationPages { get; }

        INavigationModals NavigationModals { get; }

        INavigationPopups NavigationPopups { get; }

        /// <summary>
        /// The page on top of the navigation stack.
        /// </summary>
        Page CurrentPage { get; }

        /// <summary>
        /// The binding context (controller) of the current page.
        /// </summary>
        object CurrentController { get; }

        Task GoBackAsync();

        Task CloseAllPagesAsync();

        /// <summary>
        /// The page of this type in the navigation stack, or null.
        /// </summary>
        T GetPage<T>() where T : Page;
    }
}
