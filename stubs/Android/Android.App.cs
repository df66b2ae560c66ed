// Stand-in for Mono.Android's Android.App: the manifest attributes, Application, Activity, Dialog and the
// Instrumentation through which Android drives their lifecycle. No device stands behind them: the
// program that plays Android's part (stubs/Host, a test) creates the application and the activity and
// calls the lifecycle through Instrumentation, as Android's ActivityThread does.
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
		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		public bool IsInPictureInPictureMode { get; private set; }

		// Android moves the activity into the small window and then tells it so.
		public virtual void EnterPictureInPictureMode()
		{
			IsInPictureInPictureMode = true;
			OnPictureInPictureModeChanged(true, new Android.Content.Res.Configuration());
		}

		public bool IsFinishing { get; private set; }

		public virtual void Finish()
		{
			IsFinishing = true;
		}
	}

	// A window over the activity. Nothing is drawn: a dialog is on screen between Show and Dismiss,
	// and the stand-in-only Showing lists the dialogs on screen for the program that plays the user.
	public class Dialog : Java.Lang.Object
	{
		static readonly List<Dialog> showing = new List<Dialog>();

		public Dialog(Android.Content.Context context)
		{
			Context = context ?? throw new ArgumentNullException(nameof(context));
		}

		public static IReadOnlyList<Dialog> Showing
		{
			get
			{
				lock (showing)
					return showing.ToArray();
			}
		}

		public Android.Content.Context Context { get; }

		public bool IsShowing { get; private set; }

		public event EventHandler DismissEvent;

		public virtual void Show()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			lock (showing)
				showing.Add(this);
		}

		public virtual void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (showing)
				showing.Remove(this);
			DismissEvent?.Invoke(this, EventArgs.Empty);
		}
	}

	public enum DialogButtonType
	{
		Neutral = -3,
		Negative = -2,
		Positive = -1,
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

		public virtual void CallActivityOnUserLeaving(Activity activity) => activity.OnUserLeaveHint();

		public virtual void CallActivityOnPictureInPictureModeChanged(Activity activity, bool inPictureInPictureMode, Android.Content.Res.Configuration newConfig)
			=> activity.OnPictureInPictureModeChanged(inPictureInPictureMode, newConfig);
	}
}
