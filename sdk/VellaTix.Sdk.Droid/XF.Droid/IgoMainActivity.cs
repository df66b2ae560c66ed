using Android.Content.PM;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace VellaTix.Sdk.XF.Droid
{
    /// <summary>
    /// The main activity of an app built on the SDK.
    /// </summary>
    public class IgoMainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Alerts and picture-in-picture need the activity that is showing.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
        }

        /// <summary>
        /// Phones stay in portrait; tablets show the app in landscape, either way up.
        /// </summary>
        protected void SetPhoneTabletOrientation()
        {
            RequestedOrientation = Device.Idiom == TargetIdiom.Phone
                ? ScreenOrientation.Portrait
                : ScreenOrientation.SensorLandscape;
        }
    }
}
