using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.Services
{
    /// <summary>
    /// The tile layout of the recommended assets on an asset page, per kind of asset.
    /// </summary>
    public interface ITemplateSelectorProvider
    {
        TemplateSelectorData GetTemplateSelectorDataForEpgAsset();

        TemplateSelectorData GetTemplateSelectorDataForVodAsset(AssetPageModel model);

        TemplateSelectorData GetTemplateSelectorDataForSeriesAsset();
    }
}
