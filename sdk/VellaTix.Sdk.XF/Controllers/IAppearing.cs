using System.Threading.Tasks;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// A controller whose page calls it when the page appears.
    /// </summary>
    public interface IAppearing
    {
        void OnAppearing();
    }

    public interface IAppearingAsync
    {
        Task OnAppearingAsync();
    }

    /// <summary>
    /// Marks the controller of a page that changes the user's subscription.
    /// </summary>
    public interface IChangeSubscriptionController
    {
    }
}
