/*
 * Android application class that builds on the SDK's Forms base with VellaTixAppSettings and
 * exposes the Chromecast app id.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Zalmero.Portable;
using Zalmero.XF.AppStart;
using VellaTix.Sdk.Lib.Droid.Data;
using VellaTix.Sdk.Lib.Droid.Infrastructure;
using VellaTix.Sdk.XF.Droid;

namespace Zalmero.App.XF.Droid
{
    [Application]
    public class MainApplication : VellaTixSdkXfDroidApp, IChromecastApp
    {
        /// <summary>
        /// Read from its own settings instance, not the one given to the base.
        /// </summary>
        public string CastAppId { get; } = new VellaTixAppSettings().CastAppId;

        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer, new VellaTixAppSettings())
        {
        }
    }
}
