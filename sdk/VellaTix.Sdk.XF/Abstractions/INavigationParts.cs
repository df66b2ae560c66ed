/*
 * Splits navigation into three interfaces: pages on the stack, modals, and popups. Each is opened
 * by a string key with an optional parameter.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Abstractions
{
    /// <summary>
    /// Pages pushed on the navigation stack.
    /// </summary>
    public interface INavigationPages
    {
        Task NavigateToAsync(string key, object parameter = null);

        Task NavigateToAsync<TPage>() where TPage : Page;

        /// <summary>
        /// Takes the page type, not a key, and returns nothing.
        /// </summary>
        void RemovePageFromNavigationStack<TPage>() where TPage : Page;
    }

    public interface INavigationModals
    {
        Task OpenModalAsync(string key, object parameter = null, bool animated = true);

        Task CloseModalAsync();
    }

    public interface INavigationPopups
    {
        Task OpenPopupAsync(string key, object parameter = null);

        Task ClosePopupAsync();
    }
}
