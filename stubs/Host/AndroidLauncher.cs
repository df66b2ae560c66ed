// Stand-in for Android starting the app: as Android's ActivityThread does for the launcher activity,
// it makes the calling thread the main thread, creates MainApplication through its
// (IntPtr, JniHandleOwnership) constructor and MainActivity, drives their lifecycle through
// Instrumentation and runs the main thread's queue until the app shows its main page. The host
// program and the tests start the app through it.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Zalmero.App.XF.Droid;
using Page = Xamarin.Forms.Page;

namespace Host
{
	public static class AndroidLauncher
	{
		// Starts the app and runs the main thread's queue until the page that the app opened with
		// has been replaced, or the timeout passes. pageShown gets the application's main page each
		// time it changes, the first one included. Returns the running Forms application.
		public static Xamarin.Forms.Application Launch(Action<Page> pageShown, TimeSpan timeout)
		{
			Looper.PrepareMainLooper();
			var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			var instrumentation = new Instrumentation();
			instrumentation.CallApplicationOnCreate(application);
			var activity = new MainActivity();
			instrumentation.CallActivityOnCreate(activity, null);

			var formsApplication = Xamarin.Forms.Application.Current;
			var firstPage = formsApplication.MainPage;
			pageShown(firstPage);
			formsApplication.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
					pageShown(formsApplication.MainPage);
			};

			instrumentation.CallActivityOnStart(activity);
			instrumentation.CallActivityOnResume(activity);
			Looper.MainLooper.RunUntil(() => formsApplication.MainPage != firstPage, timeout);
			return formsApplication;
		}
	}
}
