// Stand-in for AndroidX (Xamarin.AndroidX.Core.SplashScreen, Core, AppCompat) and for the Android
// namespace's own generated classes: the members the app calls. There is no screen, so the splash
// screen has nothing to show.
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android
{
	// Android's own manifest names (permissions, features); the app names none of them yet.
	public sealed class Manifest : Java.Lang.Object
	{
	}
}

namespace AndroidX.Core.SplashScreen
{
	public sealed class SplashScreen : Java.Lang.Object
	{
		SplashScreen()
		{
		}

		public static SplashScreen InstallSplashScreen(Activity activity) => new SplashScreen();
	}
}

namespace AndroidX.Core.Content.Resources
{
	public static class ResourcesCompat
	{
		// The font resource must exist among the app's resources, as on Android.
		public static Typeface GetFont(Context context, int id)
		{
			context.Resources.GetFile(id, "font");
			return new Typeface();
		}
	}
}

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Activity
	{
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register("androidx/appcompat/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public class AppCompatEditText : Android.Widget.EditText
	{
		public AppCompatEditText(Context context)
			: base(context)
		{
		}
	}
}
