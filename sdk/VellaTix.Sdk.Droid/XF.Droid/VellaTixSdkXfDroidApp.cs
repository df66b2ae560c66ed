using System;
using Android.App;
using Android.Runtime;
using VellaTix.Sdk.Portable.Data;

namespace VellaTix.Sdk.XF.Droid
{
    /// <summary>
    /// The Android application of an app built on the SDK, created with the settings the app was
    /// built with; nothing reads them here yet.
    /// </summary>
    public class VellaTixSdkXfDroidApp : Application
    {
        public VellaTixSdkXfDroidApp(IntPtr handle, JniHandleOwnership transfer, AppSettings appSettings)
            : base(handle, transfer)
        {
        }
    }
}
