// Stand-in for Mono.Android's Android.App: the manifest attributes, Application, Activity, Dialog and the
// Instrumentation through which Android drives their lifecycle. No device stands behind them: the
// program that plays Android's part (stubs/Host, a test) creates the application and the activity and
// calls the lifecycle through Instrumentation, as Android's ActivityThread does. A dialog shows over the
// activity it was built for, which keeps the dialogs showing until they are dismissed.
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public bool MainLauncher { get; set; }
		public bool SupportsPictureInPicture { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
	}

	public class Application : Android.Content.Context
	{
		// On Android the process's application object is its application context.
		public Application(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			Context = this;
		}

		public static Android.Content.Context Context { get; private set; }

		public virtual void OnCreate()
		{
		}
	}

	public class Activity : Android.Content.Context
	{
		internal readonly List<Dialog> dialogs = new List<Dialog>();

		// Stand-in only: the dialogs showing over the activity, the first shown first.
		public IReadOnlyList<Dialog> ShownDialogs => dialogs;

		protected internal virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnStart()
		{
		}

		protected internal virtual void OnResume()
		{
		}

		protected internal virtual void OnUserLeaveHint()
		{
		}

		public virtual void OnPictureInPictureModeChanged(bool isInPictureInPictureMode, Android.Content.Res.Configuration newConfig)
		{
		}

		// Nothing is drawn here, so a theme has nothing to style.
		public virtual void SetTheme(int resid)
		{
		}

		// Nothing turns the screen, so the orientation is only kept.
		public virtual ScreenOrientation RequestedOrientation { get; set; }

		// Android moves the activity into the small window and then tells it so.
		public virtual void EnterPictureInPictureMode()
		{
			Console.WriteLine("Activity: picture-in-picture");
			OnPictureInPictureModeChanged(true, new Android.Content.Res.Configuration());
		}
	}

	// A window over the activity it was built for. Nothing is drawn: it shows until it is dismissed.
	public class Dialog : Java.Lang.Object
	{
		readonly Activity owner;

		public Dialog(Android.Content.Context context)
		{
			owner = context as Activity;
		}

		public event EventHandler DismissEvent;

		public bool IsShowing { get; private set; }

		public virtual void Show()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			owner?.dialogs.Add(this);
		}

		// Closes the dialog; its dismiss listeners hear of it once.
		public void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			owner?.dialogs.Remove(this);
			DismissEvent?.Invoke(this, EventArgs.Empty);
		}

		public T FindViewById<T>(int id) where T : Android.Views.View
		{
			foreach (var view in Views)
			{
				var found = view?.FindViewById<T>(id);
				if (found != null)
					return found;
			}
			return null;
		}

		// The views the dialog's window holds.
		protected virtual IEnumerable<Android.Views.View> Views => Array.Empty<Android.Views.View>();
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	public class Instrumentation : Java.Lang.Object
	{
		public virtual void CallApplicationOnCreate(Application app) => app.OnCreate();

		public virtual void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);

		public virtual void CallActivityOnStart(Activity activity) => activity.OnStart();

		public virtual void CallActivityOnResume(Activity activity) => activity.OnResume();

		// The user leaves the app (the home button): the activity hears of it first.
		public virtual void CallActivityOnUserLeaving(Activity activity) => activity.OnUserLeaveHint();
	}
}
