/*
 * Drives the app's settings screens end to end with xUnit. Each test starts a fresh app through
 * TestApp.Run on the settings tab, logs a seeded user in, then taps and types on the shown pages.
 * It checks the labels shown, the toasts and launcher lines the app printed to the captured
 * console, and the backend's state. The tests take State.Lock when they look up or change that
 * state, because the server shares it. Tests that vary the platform or idiom go through RunOn,
 * which sets the Android services' statics before the run.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Backend;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Controllers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Zalmero.XF.Controllers;
using Zalmero.XF.Pages;

namespace Zalmero.Tests
{
	// The settings page's jobs, from the settings tab of the started app, against the server stand-in.
	public class SettingsTests
	{
		// Logs the user in and shows the main page again, whose settings tab then lists the user's rows.
		static void LogIn(string email, string password)
		{
			TestApp.LogIn(email, password);
			// The returned task is not awaited. The wait below runs the main looper, which lets
			// the navigation reset and the reload finish.
			SingletonUtil.Resolve<IStartActions>().ResetNavigationAsync();
			// Both labels are needed. The log-out row proves the logged-in rows are built, and
			// SettingsLoaded proves the page's last load step is done, so later assertions don't
			// race a half-loaded page.
			TestApp.Until(() => TestApp.Shows("sdk.logOut") && TestApp.SettingsLoaded(), "the user's rows");
		}

		/// <summary>
		/// Expects the main page to be a TabbedPage whose current tab is a NavigationPage. Its root
		/// must carry exactly one toolbar item, or Single throws. Running that item's command
		/// pushes the settings page, which takes the stack from 1 page to 2.
		/// </summary>
		static void OpenSettings(Application application)
		{
			var tab = (NavigationPage)((TabbedPage)application.MainPage).CurrentPage;
			tab.RootPage.ToolbarItems.Single().Command.Execute(null);
			TestApp.Until(() => tab.Navigation.NavigationStack.Count == 2, "the settings page");
		}

		/// <summary>
		/// Looks the user up under the state lock and returns null once the account is gone, as the
		/// delete test checks. Callers that change the returned user wrap the change in the same
		/// lock, which Monitor lets the same thread take again.
		/// </summary>
		static User User(string email)
		{
			lock (TestApp.Backend.State.Lock)
				return TestApp.Backend.State.FindUser(email);
		}

		/// <summary>
		/// Afterwards the statics are reset to Android phone, not to whatever they held before. The
		/// finally block does this even when the test throws, so a failing test cannot leave later
		/// tests on iOS or a tablet.
		/// </summary>
		static void RunOn(string platform, TargetIdiom idiom, Action<Application> test)
		{
			AndroidPlatformServices.AppRuntimePlatform = platform;
			AndroidPlatformServices.AppIdiom = idiom;
			try
			{
				TestApp.Run("sdk.settings", (application, shown) => test(application));
			}
			finally
			{
				AndroidPlatformServices.AppRuntimePlatform = Device.Android;
				AndroidPlatformServices.AppIdiom = TargetIdiom.Phone;
			}
		}

		[Fact]
		public void RowsFollowTheUserAndMembershipShowsTheProfileAndTheCmsPage()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				// A guest first sees the log-in row and the membership text loaded from the
				// server, with no password or log-out rows.
				TestApp.Until(() => TestApp.Shows("sdk.logIn") && TestApp.Shows("Why join Wellalix"), "a guest's rows");
				Assert.True(TestApp.Shows("sdk.subscriptionManagement"));
				Assert.False(TestApp.Shows("sdk.passwordSection") || TestApp.Shows("sdk.logOut"));

				// Marking the membership unconfirmed before logging in makes the settings page
				// show the pending-membership label checked below.
				lock (TestApp.Backend.State.Lock)
					User("anna@example.com").Wellalix.WellalixIsConfirmed = false;
				LogIn("anna@example.com", "anna-pass-1");
				// Each of these rows exists only for a logged-in user. The text is passed as the
				// message so a failure names the missing row.
				Assert.All(new[] { "sdk.passwordSection", "sdk.pinChangePageTitle", "sdk.agreements", "sdk.loginOnTV", "sdk.deleteUserAccount" }, text => Assert.True(TestApp.Shows(text), text));
				TestApp.Until(() => TestApp.Shows("Why join Wellalix"), "the CMS page's header");
				Assert.True(TestApp.Shows("sdk.activePDGAmemberPendingShort"));
				// Tapping the join button prints a launcher line to the captured console, which
				// Showed finds.
				TestApp.Tap("sdk.becomePDGAmember");
				TestApp.Until(() => TestApp.Showed("Launcher: open https://wellalix.example.com/join"), "the join page opened");
			});
		}

		[Fact]
		public void ProductsRowListsTheRenewableSubscriptionsAndOpensThemAsPurchased()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				// Only the renewable subscription is listed; the other product must not appear,
				// and the logged-in member sees no join button.
				TestApp.Until(() => TestApp.Shows("Wellalix member plan"), "the user's products");
				Assert.False(TestApp.Shows("Cup final"));
				Assert.True(TestApp.Shows("sdk.activeLabel"));
				Assert.False(TestApp.Shows("sdk.becomePDGAmember"));

				// How the page opens; its own data (the purchases' part) is left out.
				(string, bool, bool)? opened = null;
				// Captures the model's values when the details page is first added, before its own
				// load can change them. The null check keeps only the first page.
				application.DescendantAdded += (sender, e) =>
				{
					if (e.Element is ProductDetailsPage page && opened == null)
					{
						var model = ((ZalmeroProductDetailsController)page.BindingContext).Model;
						opened = (model.ProductCodename, model.IsActive, model.IsBuyButtonVisible);
					}
				};
				// With the user's products cleared on the server, anything the page fetches after
				// the tap finds none. The asserted values are the ones captured when the page was
				// added.
				lock (TestApp.Backend.State.Lock)
					User("anna@example.com").Products.Clear();
				TestApp.Tap("Wellalix member plan");
				var controller = (ZalmeroProductDetailsController)TestApp.WaitFor<ProductDetailsPage>().BindingContext;
				// Waiting for the page's load lets its requests finish before the run ends.
				TestApp.Until(() => !controller.IsLoadingIndicatorVisible, "the page loaded");
				Assert.Equal(("wellalix-annual", true, false), opened);
			});
		}

		[Fact]
		public void AgreementsAskForTheParentalPinWhichTheServerChecks()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				TestApp.Tap("sdk.agreements");
				TestApp.Type("sdk.enterParentalPin", "0000");
				TestApp.Tap("sdk.ok");
				// A wrong PIN gives a toast and leaves the user on the settings page. The right
				// PIN then opens the agreements.
				TestApp.Until(() => TestApp.Showed("Toast: Wrong PIN."), "the wrong PIN reported");
				Assert.IsType<SettingsAndroidPage>(TestApp.Shown);

				TestApp.Tap("sdk.agreements");
				TestApp.Type("sdk.enterParentalPin", "1234");
				TestApp.Tap("sdk.ok");
				TestApp.WaitFor<AgreementsIosPage>();
			});
		}

		[Fact]
		public void PasswordChangeChecksTheOldPasswordAndTheNewOneLogsIn()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				TestApp.Tap("sdk.passwordSection");
				var model = ((PasswordChangeController)TestApp.WaitFor<PasswordChangePage>().BindingContext).Model;
				TestApp.Type("sdk.newPasswordInputLabel", "anna-pass-2");
				Assert.Equal((true, null), (model.IsNewPasswordValid, model.ValidationMessage));
				// Setting Text on the entry directly makes it a single space, which the validation
				// rejects as a missing password.
				var field = TestApp.Find<Entry>(entry => entry.Placeholder == "sdk.newPasswordInputLabel");
				field.Text = " ";
				Assert.Equal((false, "sdk.newPasswordRequired"), (model.IsNewPasswordValid, model.ValidationMessage));
				field.Text = "anna-pass-2";

				TestApp.Type("sdk.oldPasswordInputLabel", "wrong");
				TestApp.Tap("SDK.SAVE");
				TestApp.Until(() => TestApp.Showed("Toast: Wrong password."), "the wrong password reported");
				// A wrong old password must leave the server's password unchanged.
				Assert.Equal("anna-pass-1", User("anna@example.com").Password);

				TestApp.Type("sdk.oldPasswordInputLabel", "anna-pass-1");
				TestApp.Tap("SDK.SAVE");
				TestApp.WaitFor<SettingsAndroidPage>();
				// A fresh authentication with the new password shows the server accepted the
				// change.
				var login = SingletonUtil.Resolve<IUserManager>().AuthenticateAsync("anna@example.com", "anna-pass-2", null, false);
				// Until keeps the main looper running while the task completes, instead of
				// blocking the app's thread on Result.
				TestApp.Until(() => login.IsCompleted, "the login");
				Assert.False(login.Result.ApiError);
			});
		}

		[Fact]
		public void PinChangeTakesDigitsAndChecksTheOldPin()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				TestApp.Tap("sdk.pinChangePageTitle");
				var model = ((PinChangeController)TestApp.WaitFor<PinChangePage>().BindingContext).Model;
				// A non-digit character makes the new PIN invalid with the digits-only message.
				TestApp.Type("sdk.newPin", "56a");
				Assert.Equal((false, "sdk.pinDigitsOnly"), (model.IsNewPinValid, model.ValidationMessage));
				TestApp.Type("sdk.newPin", "5678");
				Assert.True(model.IsNewPinValid);

				TestApp.Type("sdk.currentPin", "4321");
				TestApp.Tap("SDK.SAVE");
				TestApp.Until(() => TestApp.Showed("Toast: Wrong PIN."), "the wrong PIN reported");
				// A wrong current PIN leaves the server's PIN as it was; the right one saves the
				// new PIN.
				Assert.Equal("1234", User("anna@example.com").Pin);

				TestApp.Type("sdk.currentPin", "1234");
				TestApp.Tap("SDK.SAVE");
				TestApp.WaitFor<SettingsAndroidPage>();
				Assert.Equal("5678", User("anna@example.com").Pin);
			});
		}

		[Fact]
		public void DeleteAccountTakesTheCredentialsAndLeavesAGuestOnTheMainPage()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				TestApp.Tap("sdk.deleteUserAccount");
				TestApp.WaitFor<DeleteAccountPage>();
				TestApp.Tap("SDK.DELETEUSERACCOUNTBUTTON");
				var model = ((DeleteAccountConfirmationController)TestApp.WaitFor<DeleteAccountConfirmationPage>().BindingContext).Model;
				TestApp.Type("sdk.loginInputLabel", "anna@example.com");
				// The check button stays disabled until both the login and the password have text.
				Assert.False(model.IsCheckButtonEnabled);
				TestApp.Type("sdk.passwordInputHeader", "wrong");
				Assert.True(model.IsCheckButtonEnabled);
				TestApp.Tap("sdk.deleteUserAccountVerify");
				TestApp.Until(() => TestApp.Showed("Toast: Wrong e-mail or password."), "the wrong password reported");
				// Wrong credentials keep the account on the server.
				Assert.NotNull(User("anna@example.com"));

				TestApp.Type("sdk.passwordInputHeader", "anna-pass-1");
				TestApp.Tap("sdk.deleteUserAccountVerify");
				// After deletion the user is a guest on the settings page, and the account is gone
				// from the server.
				TestApp.Until(() => TestApp.Shows("sdk.logIn"), "a guest on the main page");
				Assert.Null(User("anna@example.com"));
				Assert.False(SingletonUtil.Resolve<IUserManager>().IsLoggedIn);
				Assert.IsType<SettingsAndroidPage>(TestApp.Shown);
			});
		}

		[Fact]
		public void TvLoginCodeLinksTheWaitingTvOnce()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				// Posts a TV name straight to the backend, as a waiting TV would, and reads the
				// code it hands back.
				using var http = new HttpClient { BaseAddress = new Uri(TestApp.Backend.Url) };
				var answer = http.PostAsync("api/tv/codes", new StringContent("{\"tv\":\"Kitchen TV\"}", null, "application/json")).Result;
				var code = System.Text.Json.JsonDocument.Parse(answer.Content.ReadAsStringAsync().Result).RootElement.GetProperty("code").GetString();
				LogIn("anna@example.com", "anna-pass-1");
				TestApp.Tap("sdk.loginOnTV");
				var controller = (AtvLoginCodeController)TestApp.WaitFor<AtvLoginCodePage>().BindingContext;
				// A code one character short keeps the login button disabled; the full code
				// enables it.
				TestApp.Type("sdk.codeInputText", code.Substring(1));
				Assert.False(controller.LoginButtonEnabled);
				TestApp.Type("sdk.codeInputText", code);
				Assert.True(controller.LoginButtonEnabled);
				TestApp.Tap("sdk.login");
				TestApp.WaitFor<SettingsAndroidPage>();
				// The server now ties the TV's code to the logged-in user.
				lock (TestApp.Backend.State.Lock)
					Assert.Equal("anna@example.com", TestApp.Backend.State.TvCodes.Single(c => c.Code == code).UserEmail);
				// The settings must reload before the row is tapped again.
				TestApp.Until(TestApp.SettingsLoaded, "the settings loaded again");

				TestApp.Tap("sdk.loginOnTV");
				TestApp.WaitFor<AtvLoginCodePage>();
				TestApp.Type("sdk.codeInputText", code);
				TestApp.Tap("sdk.login");
				// A used code is refused with a toast, and the code page stays shown.
				TestApp.Until(() => TestApp.Showed("Toast: No TV waits with this code."), "the used code reported");
				Assert.IsType<AtvLoginCodePage>(TestApp.Shown);
			});
		}

		[Fact]
		public void SignOutMakesAGuestInTheAppAndOnTheServer()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				// The token is read before logging out, so it can be tried against the server
				// afterwards.
				var token = SingletonUtil.Resolve<BackendClient>().Token;
				TestApp.Tap("sdk.logOut");
				TestApp.Until(() => TestApp.Shows("sdk.logIn"), "a guest's rows");
				Assert.False(TestApp.Shows("sdk.logOut"));
				Assert.Null(SingletonUtil.Resolve<BackendClient>().Token);
				using var http = new HttpClient { BaseAddress = new Uri(TestApp.Backend.Url) };
				http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
				// The old token now gets 401, which shows the server ended the session and not
				// only the app.
				Assert.Equal(System.Net.HttpStatusCode.Unauthorized, http.GetAsync("api/profile").Result.StatusCode);
			});
		}

		[Fact]
		public void OnAnIosPhoneSettingsArePortraitAndTheCountryListIsAModal()
		{
			RunOn(Device.iOS, TargetIdiom.Phone, application =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				// On iOS the settings open from the tab's toolbar item, not as the tab's own page.
				OpenSettings(application);
				TestApp.WaitFor<SettingsIosPortraitPage>();
				TestApp.Until(() => TestApp.Shows("sdk.changePostalData") && TestApp.SettingsLoaded(), "the rows");
				TestApp.Tap("sdk.changePostalData");
				var controller = (ZalmeroPostalDataController)TestApp.WaitFor<PostalDataPage>().BindingContext;
				// Waits for the profile's country, for the controller to finish, and for the
				// country label before tapping it.
				TestApp.Until(() => controller.SelectedCountry?.CountryCode == "PL" && !controller.IsBusy && TestApp.Shows("Poland"), "the profile's country");
				TestApp.Tap("Poland");
				// The country list must be the top page on the modal stack, not a pushed page.
				Assert.Same(TestApp.WaitFor<CountryListIosPage>(), application.MainPage.Navigation.ModalStack.Last());
			});
		}

		[Fact]
		public void OnAnIosTabletSettingsAreAMasterDetailWhoseDetailShowsTheAgreements()
		{
			RunOn(Device.iOS, TargetIdiom.Tablet, application =>
			{
				// Turning the PIN prompt off lets the agreements row open straight into the detail
				// pane.
				SingletonUtil.Resolve<IConfigurationContainer<IgoSdkConfiguration>>().Configuration.DeviceConfig.ShowPinForAgreements = false;
				LogIn("anna@example.com", "anna-pass-1");
				OpenSettings(application);
				var page = TestApp.WaitFor<SettingsMasterDetailIosPage>();
				Assert.IsType<SettingsIosLandscapePage>(page.Master);
				TestApp.Until(() => TestApp.Shows("sdk.agreements") && TestApp.SettingsLoaded(), "the rows");
				TestApp.Tap("sdk.agreements");
				TestApp.Until(() => page.Detail is AgreementsIosPage, "the agreements in the detail pane");
			});
		}
	}
}
