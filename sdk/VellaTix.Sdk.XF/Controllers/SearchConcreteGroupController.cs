using System;
using System.Threading.Tasks;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// All tiles of one group of search results.
    /// </summary>
    public class SearchConcreteGroupController : BaseController<SearchConcreteGroupModel>, IAppearingAsync
    {
        public void SetParameter(SearchCarouselLiveData navigationModel)
        {
            Model.Title = navigationModel.HeaderText;
        }

        public Task OnAppearingAsync()
        {
            // The group's tiles come from the backend's search, which a later issue connects.
            throw new NotImplementedException();
        }
    }
}
