// Stand-in for AndroidX (Xamarin.AndroidX.Core.SplashScreen, Core, AppCompat with its alert dialog):
// the members the app calls. There is no screen, so the splash screen has nothing to show, and an alert
// dialog that is shown prints its title, message, content texts and buttons.
using System;
using System.Collections.Generic;
using System.Linq;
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
		static readonly Dictionary<int, Typeface> fonts = new Dictionary<int, Typeface>();

		// The font resource must exist among the app's resources, as on Android; each font is loaded
		// once and then handed out again.
		public static Typeface GetFont(Context context, int id)
		{
			lock (fonts)
			{
				if (!fonts.TryGetValue(id, out var font))
				{
					context.Resources.GetFile(id, "font");
					fonts[id] = font = new Typeface();
				}
				return font;
			}
		}
	}
}

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Activity
	{
	}

	// A dialog with a title, a message, a content view and buttons. Showing it prints what the user
	// would see; a press of one of its buttons runs the button's handler and then dismisses the dialog,
	// as Android's does.
	public class AlertDialog : Dialog
	{
		readonly SortedDictionary<int, Android.Widget.Button> buttons = new SortedDictionary<int, Android.Widget.Button>();

		AlertDialog(Context context)
			: base(context)
		{
		}

		// Stand-in only: the title view, the message view and the content view it shows.
		public Android.Views.View TitleView { get; private set; }
		public Android.Widget.TextView MessageView { get; private set; }
		public Android.Views.View ContentView { get; private set; }

		public Android.Widget.Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out var button) ? button : null;

		protected override IEnumerable<Android.Views.View> Views
			=> new[] { TitleView, MessageView, ContentView }.Concat(buttons.Values);

		public override void Show()
		{
			base.Show();
			Console.WriteLine("Dialog shown:");
			foreach (var textView in TextViews(TitleView))
				Console.WriteLine($"  title \"{Shown(textView)}\"");
			foreach (var textView in TextViews(MessageView).Concat(TextViews(ContentView)))
				Console.WriteLine(textView is Android.Widget.EditText ? $"  field \"{textView.Text ?? textView.Hint}\"" : $"  message \"{Shown(textView)}\"");
			foreach (var button in buttons.Values)
				Console.WriteLine($"  button \"{Shown(button)}\"");
		}

		static string Shown(Android.Widget.TextView textView) => textView.IsAllCaps ? textView.Text?.ToUpperInvariant() : textView.Text;

		static IEnumerable<Android.Widget.TextView> TextViews(Android.Views.View view)
		{
			if (view is Android.Widget.TextView textView)
				yield return textView;
			if (view is Android.Views.ViewGroup group)
			{
				for (var i = 0; i < group.ChildCount; i++)
				{
					foreach (var child in TextViews(group.GetChildAt(i)))
						yield return child;
				}
			}
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			readonly List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();
			Android.Views.View titleView;
			Android.Widget.TextView messageView;
			Android.Views.View view;

			public Builder(Context context)
			{
				this.context = context;
			}

			public Builder SetTitle(string title)
			{
				titleView = TextView(title);
				return this;
			}

			public Builder SetCustomTitle(Android.Views.View customTitleView)
			{
				titleView = customTitleView;
				return this;
			}

			public Builder SetMessage(string message)
			{
				messageView = TextView(message);
				return this;
			}

			public Builder SetView(Android.Views.View view)
			{
				this.view = view;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
				=> SetButton((int)DialogButtonType.Positive, text, handler);

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
				=> SetButton((int)DialogButtonType.Negative, text, handler);

			Builder SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons.RemoveAll(button => button.Which == which);
				buttons.Add((which, text, handler));
				return this;
			}

			Android.Widget.TextView TextView(string text)
			{
				var textView = new Android.Widget.TextView(context);
				textView.SetText(text, Android.Widget.TextView.BufferType.Normal);
				return textView;
			}

			public AlertDialog Create()
			{
				var dialog = new AlertDialog(context) { TitleView = titleView, MessageView = messageView, ContentView = view };
				foreach (var (which, text, handler) in buttons)
				{
					var button = new Android.Widget.Button(context);
					button.SetText(text, Android.Widget.TextView.BufferType.Normal);
					button.Click += (sender, e) =>
					{
						handler?.Invoke(dialog, new DialogClickEventArgs(which));
						dialog.Dismiss();
					};
					dialog.buttons[which] = button;
				}
				return dialog;
			}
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
