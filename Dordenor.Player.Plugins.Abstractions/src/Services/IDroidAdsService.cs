/*
 * Extends the base ads service with player and media source factory setup, passing every value as
 * object so the interface names no player library types.
 */
namespace Dordenor.Player.Plugins.Abstractions.Services
{
    public interface IDroidAdsService : IBaseAdsService
    {
        void SetPlayer(object player);
        /// <summary>
        /// uiPlayerView may be omitted because it defaults to null. The result is an object, so the
        /// caller must cast it to the factory type it expects.
        /// </summary>
        object SetupMediaSourceFactory(object mediaSourceFactory, string language, object uiPlayerView = null);
    }
}
