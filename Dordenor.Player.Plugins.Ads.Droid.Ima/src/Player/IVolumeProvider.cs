/*
 * Binds a Java interface with one read-only integer volume, inherited by IVideoStreamPlayer.
 */
using Android.Runtime;
namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
    [Register("com/google/ads/interactivemedia/v3/api/player/VolumeProvider", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProviderInvoker")]
    public interface IVolumeProvider : IJavaObject
    {
        int Volume
        {
            // Registered on the getter, because it maps to the Java method getVolume returning
            // int.
            [Register("getVolume", "()I", "GetGetVolumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProviderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
            get;
        }

    }
}
