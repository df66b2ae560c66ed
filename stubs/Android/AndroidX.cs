// Stand-in for AndroidX (Xamarin.AndroidX.Core.SplashScreen, Core, AppCompat with its alert dialog) and for the Android
// namespace's own generated classes: the members the app calls. There is no screen, so the splash
// screen has nothing to show.
using System;
using System.Collections.Generic;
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

	// A dialog with a title, a content view and buttons; a button runs its listener and then closes
	// the dialog.
	public class AlertDialog : Dialog
	{
		readonly Dictionary<int, Android.Widget.Button> buttons = new Dictionary<int, Android.Widget.Button>();

		AlertDialog(Context context)
			: base(context)
		{
		}

		public Android.Views.View CustomTitle { get; private set; }

		public Android.Views.View View { get; private set; }

		// The button of the given DialogButtonType, or null when the dialog has none.
		public Android.Widget.Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out var button) ? button : null;

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			Android.Views.View customTitle;
			Android.Views.View view;
			readonly List<(DialogButtonType Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)>();

			public Builder(Context context)
			{
				this.context = context ?? throw new ArgumentNullException(nameof(context));
			}

			public Builder SetCustomTitle(Android.Views.View customTitleView)
			{
				customTitle = customTitleView;
				return this;
			}

			public Builder SetView(Android.Views.View view)
			{
				this.view = view;
				return this;
			}

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons.Add((DialogButtonType.Negative, text, handler));
				return this;
			}

			public AlertDialog Create()
			{
				var dialog = new AlertDialog(context) { CustomTitle = customTitle, View = view };
				foreach (var (which, text, handler) in buttons)
				{
					var button = new Android.Widget.Button(context);
					button.SetText(text, Android.Widget.TextView.BufferType.Normal);
					button.Click += (sender, args) =>
					{
						handler?.Invoke(dialog, new DialogClickEventArgs((int)which));
						dialog.Dismiss();
					};
					dialog.buttons[(int)which] = button;
				}
				return dialog;
			}
		}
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
