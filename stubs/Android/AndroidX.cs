// Stand-in for AndroidX (Xamarin.AndroidX.Core.SplashScreen, Core, AppCompat with its alert dialog):
// the members the app calls. There is no screen, so the splash screen has nothing to show.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;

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

	// A dialog with a title, a content view and a button; nothing is drawn, so the builder keeps
	// none of them.
	public class AlertDialog : Dialog
	{
		AlertDialog(Context context)
			: base(context)
		{
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;

			public Builder(Context context)
			{
				this.context = context;
			}

			public Builder SetCustomTitle(Android.Views.View customTitleView) => this;

			public Builder SetView(Android.Views.View view) => this;

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => this;

			public AlertDialog Create() => new AlertDialog(context);
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	public class AppCompatEditText : Android.Widget.EditText
	{
		public AppCompatEditText(Context context)
			: base(context)
		{
		}
	}
}
