using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.ViewModels
{
    /// <summary>
    /// The binding context of an asset page.
    /// </summary>
    public class BaseAssetViewModel : BaseController<AssetPageModel>
    {
    }
}
