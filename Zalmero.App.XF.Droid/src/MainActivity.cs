/*
 * Android launcher activity that starts the app and handles picture-in-picture events. OnCreate
 * installs the splash screen, picks the toolbar and tab layouts, initializes Xamarin.Forms and
 * loads ZalmeroApp before switching to the main theme. When the user leaves the app,
 * picture-in-picture starts if a lazily resolved service reports it available. Mode changes are
 * passed on only when that service is the player's Android implementation.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Content.Res;
using Zalmero.Portable;
using Dordenor.Modules.Mobile.AppStart;
using AndroidX.Core.SplashScreen;
using VellaTix.Sdk.Portable.AppStart;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF;
using VellaTix.Sdk.XF.Droid;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Lib.Droid.Infrastructure;
using VellaTix.Sdk.XF.Droid.Services.Implementations;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Zalmero.App.XF.Droid
{
    /// <summary>
    /// The listed configuration changes are delivered to this activity instead of recreating it.
    /// SingleTask keeps one instance, which also receives the deep links matched by the filter
    /// below.
    /// </summary>
    [Activity(Name = "com.lannevio.MainActivity", LaunchMode = LaunchMode.SingleTask, MainLauncher = true, SupportsPictureInPicture = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    [IntentFilter(new [] { "android.intent.action.VIEW" }, Categories = new [] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" }, DataScheme = "com.lannevio", DataHost = "*")]
    public class MainActivity : IgoMainActivity, IAnalyticsActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // The AndroidX splash screen must be installed before base.OnCreate.
            AndroidX.Core.SplashScreen.SplashScreen.InstallSplashScreen(this);
            ToolbarResource = Resource.Layout.Toolbar;
            // Phones get Tabbar; every other idiom, such as tablets, gets Tabbar2.
            TabLayoutResource = Device.Idiom == TargetIdiom.Phone ? Resource.Layout.Tabbar : Resource.Layout.Tabbar2;
            base.OnCreate(bundle);
            global::Xamarin.Forms.Forms.Init(this, bundle);
            SetPhoneTabletOrientation();
            LoadApplication(new ZalmeroApp());
            SetTheme(Resource.Style.MainTheme);
        }

        // Resolved on first use and cached in the field below, so nothing is resolved until a
        // picture-in-picture event arrives.
        IPictureInPictureService PictureInPictureService => pictureInPictureService ?? (pictureInPictureService = SingletonUtil.Resolve<IPictureInPictureService>());
        IPictureInPictureService pictureInPictureService;

        protected override void OnUserLeaveHint()
        {
            base.OnUserLeaveHint();
            // StartAsync is not awaited, so the hint handler returns at once.
            if (PictureInPictureService.IsAvailable())
                PictureInPictureService.StartAsync();
        }
        public override void OnPictureInPictureModeChanged(bool isInPictureInPictureMode, Configuration newConfig)
        {
            // Any other service implementation ignores mode changes.
            if (PictureInPictureService.IsAvailable() && PictureInPictureService is PlayerDroidPictureInPictureService playerDroidPictureInPictureService)
                playerDroidPictureInPictureService.OnPictureInPictureModeChanged(isInPictureInPictureMode);
        }
    }
}
