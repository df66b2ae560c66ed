using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Helpers
{
    /// <summary>
    /// The device families whose layout differs.
    /// </summary>
    public static class DeviceIdiomHelper
    {
        /// <summary>
        /// True on an iOS tablet, where the settings are a master-detail page.
        /// </summary>
        public static bool IsIosTablet => Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet;
    }
}
