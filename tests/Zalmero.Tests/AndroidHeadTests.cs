/*
 * Starts the app and checks what its Android head draws: the alert service's AlertDialogs, the
 * renderers of ZalmeroEntry and ZalmeroFloatingLabel, and picture-in-picture when the app is left
 * while the player plays. Dialogs and navigation are completed through the main Looper, so each
 * step pumps Looper.MainLooper.RunUntil with a 30 second timeout until its condition holds. Push
 * puts a page on the current tab before Platform.GetRenderer is read, and ShownDialog waits for
 * the one dialog over the activity.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using AndroidX.Core.Content.Resources;
using Google.Android.Material.TextField;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using VellaTix.Sdk.XF.Droid.Services.Implementations;
using Zalmero.App.XF.Droid.Renderers;
using Zalmero.XF.Controls;
using Zalmero.XF.Pages;
using Activity = Android.App.Activity;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using TextView = Android.Widget.TextView;

namespace Zalmero.Tests
{
	// The Android head's alert dialogs and renderers, on the app as it starts.
	public class AndroidHeadTests
	{
		/// <summary>
		/// Passed to ResourcesCompat.GetFont; the title's and the message's Typeface must be the
		/// very objects it returns.
		/// </summary>
		const int TitleFont = 2131296256;
		const int MessageFont = 2131296258;
		/// <summary>
		/// The same id finds the TextInputEditText both in the prompt dialog and inside the
		/// floating label's layout.
		/// </summary>
		const int TextInputEditTextId = 2131362436;

		static readonly System.TimeSpan Timeout = System.TimeSpan.FromSeconds(30);

		[Fact]
		public void AnAlertShowsTheAppsTitleAndMessageViewsAndCompletesWhenClosed()
		{
			TestApp.Run((application, shown) =>
			{
				var activity = Xamarin.Essentials.Platform.CurrentActivity;
				var metrics = activity.Resources.DisplayMetrics;
				// The alert is not awaited: the dialog appears through the main thread's queue,
				// and the task stays open until a button is clicked.
				var alert = SingletonUtil.Resolve<IAlertService>().DisplayAlertAsync("Product management", "Managed elsewhere", "OK");
				var dialog = ShownDialog(activity);

				var title = Assert.IsType<TextView>(dialog.TitleView);
				Assert.Equal("Product management", title.Text);
				Assert.True(title.IsAllCaps);
				// TextSize is in pixels: 20 sp times ScaledDensity, so a scaled density of 2 gives
				// 40.
				Assert.Equal(20 * metrics.ScaledDensity, title.TextSize);
				Assert.Same(ResourcesCompat.GetFont(activity, TitleFont), title.Typeface);

				var message = Assert.IsType<TextView>(dialog.ContentView);
				Assert.Equal("Managed elsewhere", message.Text);
				Assert.False(message.IsAllCaps);
				Assert.Equal(14 * metrics.ScaledDensity, message.TextSize);
				Assert.Same(ResourcesCompat.GetFont(activity, MessageFont), message.Typeface);
				// The padding is 20 dp on every side, truncated to whole pixels: at a density of
				// 2.625 that is (int)52.5 = 52.
				var padding = (int)(20 * metrics.Density);
				Assert.Equal((padding, padding, padding, padding), (message.PaddingLeft, message.PaddingTop, message.PaddingRight, message.PaddingBottom));

				Assert.False(alert.IsCompleted);
				// The one button text given becomes the negative button. Clicking it completes the
				// task and removes the dialog from ShownDialogs.
				Assert.Equal("OK", dialog.GetButton((int)DialogButtonType.Negative).Text);
				dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
				Assert.True(Looper.MainLooper.RunUntil(() => alert.IsCompleted, Timeout));
				Assert.Empty(activity.ShownDialogs);
			});
		}

		[Fact]
		public void APromptAnswersTheTextTypedIntoTheAppsFieldAndNothingOnCancel()
		{
			TestApp.Run((application, shown) =>
			{
				var activity = Xamarin.Essentials.Platform.CurrentActivity;
				var alertService = SingletonUtil.Resolve<IAlertService>();

				var accepted = alertService.DisplayPromptAsync("PIN", "Enter your PIN", "OK", "Cancel");
				var dialog = ShownDialog(activity);
				Assert.Equal("Enter your PIN", dialog.MessageView.Text);
				// Only the app's layout gives the field this id.
				dialog.FindViewById<TextInputEditText>(TextInputEditTextId).Text = "1234";
				dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
				Assert.True(Looper.MainLooper.RunUntil(() => accepted.IsCompleted, Timeout));
				// The positive button answers with the field's text.
				Assert.Equal("1234", accepted.Result);

				var cancelled = alertService.DisplayPromptAsync("PIN", "Enter your PIN", "OK", "Cancel");
				dialog = ShownDialog(activity);
				dialog.FindViewById<TextInputEditText>(TextInputEditTextId).Text = "5678";
				dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
				Assert.True(Looper.MainLooper.RunUntil(() => cancelled.IsCompleted, Timeout));
				// The negative button answers null even though text was typed.
				Assert.Null(cancelled.Result);
			});
		}

		[Fact]
		public void ZalmeroEntriesOfTheLoginPageGetTheirRoundedBackgroundAndHorizontalPaddingInPixels()
		{
			TestApp.Run((application, shown) =>
			{
				var density = Xamarin.Essentials.Platform.CurrentActivity.Resources.DisplayMetrics.Density;
				// The page is built directly, so the entries' properties can be set before Push
				// renders it; its first ZalmeroEntry is the login field.
				var page = new LoginPage();
				var entries = Descendants(page).OfType<ZalmeroEntry>().ToList();
				Assert.Equal(2, entries.Count);
				var login = entries[0];
				login.BackgroundShapeColor = Color.Red;
				login.BorderColor = Color.Blue;
				login.BorderWidth = 1.5;
				login.CornerRadius = 8;
				login.Padding = 12;
				Push(application, page);

				var control = Assert.IsType<DroidZalmeroEntryRenderer>(Platform.GetRenderer(login)).Control;
				var background = Assert.IsType<GradientDrawable>(control.Background);
				// Colors come as ARGB ints: red is 0xFFFF0000 and blue is 0xFF0000FF.
				Assert.Equal(unchecked((int)0xFFFF0000), background.FillColor);
				Assert.Equal(unchecked((int)0xFF0000FF), background.StrokeColor);
				// The stroke width is cut to int pixels while the corner radius stays float: at
				// density 2, 1.5 gives 3 and 8 gives 16.
				Assert.Equal((int)(1.5 * density), background.StrokeWidth);
				Assert.Equal(8 * density, background.CornerRadius);
				var padding = (int)(12 * density);
				// Only the left and right padding are set; top and bottom stay 0.
				Assert.Equal((padding, 0, padding, 0), (control.PaddingLeft, control.PaddingTop, control.PaddingRight, control.PaddingBottom));
				// The password field's entry is one too.
				Assert.IsType<GradientDrawable>(Assert.IsType<DroidZalmeroEntryRenderer>(Platform.GetRenderer(entries[1])).Control.Background);
			});
		}

		[Fact]
		public void APlainEntryKeepsTheDefaultBackground()
		{
			TestApp.Run((application, shown) =>
			{
				var entry = new Entry();
				Push(application, new ContentPage { Content = entry });
				var renderer = Assert.IsType<EntryRenderer>(Platform.GetRenderer(entry));
				// A plain Entry gets the stock EntryRenderer, whose control has no background
				// drawable.
				Assert.Null(renderer.Control.Background);
			});
		}

		[Fact]
		public void AFloatingLabelIsTheAppsTextInputLayoutWithThePasswordToggleOnlyWhenEnabled()
		{
			TestApp.Run((application, shown) =>
			{
				var password = new ZalmeroFloatingLabel { Placeholder = "Password", IsPasswordVisibilityButtonEnabled = true };
				var name = new ZalmeroFloatingLabel { Placeholder = "Name" };
				Push(application, new ContentPage { Content = new StackLayout { Children = { password, name } } });
				// Only the label with the visibility button enabled gets the password toggle as
				// its end icon, and each placeholder becomes the edit text's hint.
				foreach (var (label, endIconMode) in new[] { (password, TextInputLayout.EndIconPasswordToggle), (name, TextInputLayout.EndIconNone) })
				{
					var layout = Assert.IsType<ZalmeroFloatingLabelRendererDroid>(Platform.GetRenderer(label)).Control;
					Assert.True(layout.Focusable);
					Assert.Equal(endIconMode, layout.EndIconMode);
					Assert.Equal(label.Placeholder, layout.FindViewById<TextInputEditText>(TextInputEditTextId).Hint);
				}
			});
		}

		[Fact]
		public void LeavingTheAppWhileThePlayerPlaysStartsPictureInPicture()
		{
			TestApp.Run((application, shown) =>
			{
				var pictureInPicture = Assert.IsType<PlayerDroidPictureInPictureService>(SingletonUtil.Resolve<IPictureInPictureService>());
				// Leaving while nothing plays does not enter picture-in-picture.
				Host.Touch.Run(application, "leave");
				Assert.False(pictureInPicture.IsInPictureInPictureMode);

				TestApp.LogIn("anna@example.com", "anna-pass-1");
				SingletonUtil.Resolve<VellaTix.Sdk.XF.Services.INavigationService>().NavigationPages.NavigateToAsync("Asset", "vod-1");
				AssetTests.Opened("The River Keeper");
				var play = TestApp.Find<ZalmeroPlaySectionControl>(view => true);
				Host.Touch.Tap(Host.Touch.Descendants(play).OfType<VellaTix.Sdk.XF.Controls.IconFont>().Single(icon => icon.TapCommand != null));
				// Play is started from the play section's tappable icon. Leaving after that enters
				// picture-in-picture, and the activity reports it.
				TestApp.Until(() => ((AssetLiveData)play.BindingContext).IsBeingWatched, "the asset playing");
				Host.Touch.Run(application, "leave");
				Assert.True(pictureInPicture.IsInPictureInPictureMode);
				Assert.True(TestApp.Showed("Activity: picture-in-picture"));
			});
		}

		// The dialog that the main thread's queue shows over the activity.
		static AlertDialog ShownDialog(Activity activity)
		{
			// Expects exactly one dialog; any other count keeps it waiting until the timeout and
			// then fails.
			Assert.True(Looper.MainLooper.RunUntil(() => activity.ShownDialogs.Count == 1, Timeout));
			return Assert.IsType<AlertDialog>(activity.ShownDialogs[0]);
		}

		// Pushes the page onto the current tab's navigation, as a page's command does.
		static void Push(Application application, Page page)
		{
			// Relies on the main page being the started app's TabbedPage with a NavigationPage as
			// its current child.
			var tab = (NavigationPage)((TabbedPage)application.MainPage).CurrentPage;
			var pushed = tab.PushAsync(page);
			Assert.True(Looper.MainLooper.RunUntil(() => pushed.IsCompleted, Timeout));
			Assert.Same(page, tab.CurrentPage);
		}

		/// <summary>
		/// Walks the logical children depth first, listing each child before its own descendants.
		/// </summary>
		static IEnumerable<Element> Descendants(Element element)
			=> ((IElementController)element).LogicalChildren.SelectMany(child => Descendants(child).Prepend(child));
	}
}
