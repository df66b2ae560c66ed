using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.OS;
using Backend;
using Host;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xunit;

namespace Zalmero.Tests
{
	// Starts the app as stubs/Host does, against the server stand-in on a free loopback port, and
	// plays the user's part on the pages it shows.
	static class TestApp
	{
		public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

		public static BackendServer Backend { get; private set; }

		public static Application Application { get; private set; }

		// What the app printed (toasts, the launcher, dialogs) since it started.
		public static StringWriter Printed { get; private set; }

		// The tab that the user goes to whenever the main page shows another, or null.
		static string userTab;

		// The page on top, once the user has gone to their tab.
		public static Page Shown
		{
			get
			{
				if (Application.MainPage is TabbedPage tabbedPage && tabbedPage.CurrentPage?.Title != userTab
					&& tabbedPage.Children.FirstOrDefault(tab => tab.Title == userTab) is Page tab)
					tabbedPage.CurrentPage = tab;
				return Touch.ShownPage(Application);
			}
		}

		// As Run, for a user who keeps to the tab with this title.
		public static void Run(string tab, Action<Application, List<Page>> test)
		{
			userTab = tab;
			try
			{
				Run(test);
			}
			finally
			{
				userTab = null;
			}
		}

		// Starts the server and the app on a thread of its own, which becomes the app's main thread
		// as in a new process, and runs the test there once the app has left its loading page.
		public static void Run(Action<Application, List<Page>> test)
		{
			ExceptionDispatchInfo failure = null;
			var output = Console.Out;
			var thread = new Thread(() =>
			{
				try
				{
					// A new app as in a new process: no page of an earlier app still hears the app's messages.
					typeof(MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
					using var backend = Backend = BackendServer.Start("http://127.0.0.1:0");
					Environment.SetEnvironmentVariable("ZALMERO_BACKEND_URL", backend.Url);
					Printed = new StringWriter();
					Console.SetOut(Printed);
					var shown = new List<Page>();
					Application = AndroidLauncher.Launch(shown.Add, Timeout);
					Assert.True(shown.Count > 1, "The app did not leave its loading page.");
					test(Application, shown);
				}
				catch (Exception e)
				{
					failure = ExceptionDispatchInfo.Capture(e);
				}
				finally
				{
					Console.SetOut(output);
					Environment.SetEnvironmentVariable("ZALMERO_BACKEND_URL", null);
				}
			});
			thread.Start();
			thread.Join();
			failure?.Throw();
		}

		// Runs the main thread's queue until the condition holds.
		public static void Until(Func<bool> condition, string what)
			=> Assert.True(Looper.MainLooper.RunUntil(condition, Timeout), "Waited in vain for: " + what);

		public static T WaitFor<T>() where T : Page
		{
			Until(() => Shown is T, typeof(T).Name + " shown");
			return (T)Shown;
		}

		public static T Find<T>(Func<T, bool> match) where T : Element
			=> Touch.Descendants(Shown).OfType<T>().FirstOrDefault(match);

		public static void Tap(string text)
		{
			_ = Shown;
			Touch.Run(Application, "tap " + text);
		}

		public static void Type(string field, string text)
		{
			_ = Shown;
			Touch.Run(Application, $"type {field} = {text}");
		}

		// A label of the page shown has the text.
		public static bool Shows(string text) => Find<Label>(label => label.Text == text) != null;

		// The settings page shown has finished loading: the membership row's text from the server's
		// CMS page is the last that its load sets.
		public static bool SettingsLoaded() => Shows("Why join Wellalix");

		// Logs the user in through the app's user manager, without its login page.
		public static void LogIn(string email, string password)
		{
			var login = SingletonUtil.Resolve<IUserManager>().AuthenticateAsync(email, password, null, true);
			Until(() => login.IsCompleted, "logged in");
			Assert.False(login.Result.ApiError);
		}

		public static bool Showed(string text) => Printed.ToString().Contains(text);
	}
}
