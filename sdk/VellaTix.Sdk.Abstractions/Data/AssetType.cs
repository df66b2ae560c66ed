/*
 * The three kinds of asset the app tells apart: Live, Channel and Vod.
 */
namespace VellaTix.Sdk.Abstractions.Data
{
    public enum AssetType
    {
        Live,
        Channel,
        Vod
    }
}
