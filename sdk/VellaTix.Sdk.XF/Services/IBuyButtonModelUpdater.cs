using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.Services
{
    /// <summary>
    /// Sets the buy button of an asset page from the user's content rights.
    /// </summary>
    public interface IBuyButtonModelUpdater
    {
        Task UpdateModelAsync(AssetPageModel model, CheckContentRightsResponse contentRights, bool forceReload);
    }
}
