using System;
using Android.App;
using Android.Runtime;
using VellaTix.Sdk.Portable.Data;

namespace VellaTix.Sdk.XF.Droid
{
    /// <summary>
    /// The Android application of an app built on the SDK. It keeps the settings the app was built
    /// with; Current is the process's application once Android has created it.
    /// </summary>
    public class VellaTixSdkXfDroidApp : Application
    {
        public VellaTixSdkXfDroidApp(IntPtr handle, JniHandleOwnership transfer, AppSettings appSettings)
            : base(handle, transfer)
        {
            AppSettings = appSettings ?? throw new ArgumentNullException(nameof(appSettings));
            Current = this;
        }

        public static VellaTixSdkXfDroidApp Current { get; private set; }

        public AppSettings AppSettings { get; }
    }
}
