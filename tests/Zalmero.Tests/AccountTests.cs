/*
 * Drives the account screens of the started app, from the settings tab, by typing into and tapping
 * what is shown, then checks the controllers' models and the backend's state. Each test starts the
 * app with TestApp.Run on the settings key and reaches the login page through the guest's Account
 * row. Asynchronous work is awaited with TestApp.Until or TestApp.WaitFor before anything is
 * asserted. OpenLogin and LogIn are the shared steps; LogIn does not wait for a result, so each
 * caller waits for the page it expects next.
 */
using System.Linq;
using Host;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using Xunit;
using Zalmero.XF.Controllers;
using Zalmero.XF.Controls;
using Zalmero.XF.Pages;

namespace Zalmero.Tests
{
	// The account jobs, from the settings tab of the started app, against the server stand-in.
	public class AccountTests
	{
		/// <summary>
		/// Internal so other test classes can reach the login page the same way. It first waits for
		/// the login key and for the settings to have loaded, so the tap is made on the finished
		/// settings page, and then returns the LoginPage that is shown next.
		/// </summary>
		internal static LoginPage OpenLogin()
		{
			TestApp.Until(() => TestApp.Shows("sdk.logIn") && TestApp.SettingsLoaded(), "the Account row of a guest");
			TestApp.Tap("sdk.logIn");
			return TestApp.WaitFor<LoginPage>();
		}

		/// <summary>
		/// Fills both fields and taps login without waiting for the result. The page that follows
		/// differs: one test gets the postal data page, the others get the settings.
		/// </summary>
		static void LogIn(string email, string password)
		{
			var login = OpenLogin();
			TestApp.Type("sdk.loginInputLabel", email);
			TestApp.Type("sdk.passwordInputHeader", password);
			TestApp.Tap("sdk.login");
		}

		[Fact]
		public void LoginChecksThePasswordAndReturnsToTheMainPageLoggedIn()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				var login = OpenLogin();
				// The model is read from the page's controller, so the button's enabled state is
				// checked on the model rather than on the view.
				var model = ((LoginController)login.BindingContext).Model;
				TestApp.Type("sdk.loginInputLabel", "anna@example.com");
				// With only the e-mail typed the button stays disabled. Typing any password, even
				// a wrong one, enables it, so this check looks at whether a password is there, not
				// whether it is right.
				Assert.False(model.IsLoginButtonEnabled);
				TestApp.Type("sdk.passwordInputHeader", "wrong-password");
				Assert.True(model.IsLoginButtonEnabled);

				TestApp.Tap("sdk.login");
				// After a refused login the password is cleared and the indicator hidden. Waiting
				// for both means the request has finished before the user manager and analytics
				// are checked.
				TestApp.Until(() => string.IsNullOrEmpty(model.Password) && !model.IsIndicatorVisible, "the password cleared");
				Assert.False(SingletonUtil.Resolve<IUserManager>().IsLoggedIn);
				// The cast to the concrete AnalyticsService is what gives access to SentEvents,
				// the list of event names that were recorded.
				Assert.Contains("Error/Appeared/Login", ((AnalyticsService)SingletonUtil.Resolve<IAnalyticsService>()).SentEvents);
				// After the failure the login page is still the page shown.
				Assert.Same(login, TestApp.Shown);

				// The right password leads back to the Android settings page. There the Account
				// row shows the account's e-mail, and a toast with the success key is shown.
				TestApp.Type("sdk.passwordInputHeader", "anna-pass-1");
				TestApp.Tap("sdk.login");
				TestApp.WaitFor<SettingsAndroidPage>();
				TestApp.Until(() => TestApp.Shows("anna@example.com"), "the e-mail in the Account row");
				Assert.True(TestApp.Showed("Toast: sdk.loginSuccessToast"));
			});
		}

		[Fact]
		public void PasswordResetSendsTheMessageToAKnownEmailOnly()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				OpenLogin();
				TestApp.Tap("sdk.forgotPassword");
				var page = TestApp.WaitFor<PasswordResetPage>();
				var controller = (PasswordResetController)page.BindingContext;
				// The first Entry found is taken as the e-mail field, and its Text is set directly
				// instead of being typed.
				var field = TestApp.Find<Entry>(entry => true);
				// An address with no domain keeps the send button disabled.
				field.Text = "nobody@";
				Assert.False(controller.Model.IsSendMessageButtonEnabled);

				// This address is well formed but belongs to no account. The refusal is shown as a
				// message; after OK, no message has been sent and the reset page is still shown.
				field.Text = "nobody@example.com";
				TestApp.Tap("sdk.sendMessage");
				TestApp.Until(() => TestApp.Showed("message \"No account uses this e-mail.\""), "the unknown e-mail reported");
				TestApp.Tap("sdk.ok");
				Assert.Empty(TestApp.Backend.State.SentMessages);
				Assert.Same(page, TestApp.Shown);

				// A known address sends exactly one message, addressed to it, and the app returns
				// to the login page.
				field.Text = "ben@example.com";
				TestApp.Tap("sdk.sendMessage");
				TestApp.WaitFor<LoginPage>();
				Assert.Equal("ben@example.com", Assert.Single(TestApp.Backend.State.SentMessages).To);
			});
		}

		[Fact]
		public void BillingDataAfterLoginPicksACountryAndFinishesTheLogin()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("ben@example.com", "ben-pass-1");
				// This account's login leads to the postal data page, and while that page is shown
				// the application's MainPage is a NavigationPage.
				var page = TestApp.WaitFor<PostalDataPage>();
				var controller = (ZalmeroPostalDataController)page.BindingContext;
				Assert.IsType<NavigationPage>(application.MainPage);
				// The country starts as the location's DE, once the controller is no longer busy
				// and the country's name is shown.
				TestApp.Until(() => controller.SelectedCountry.CountryCode == "DE" && !controller.IsBusy && TestApp.Shows("Germany"), "the location's country");

				// Tapping the country's name opens the picker. Waiting for Poland to appear means
				// the server's list has loaded. The current country is marked selected, and a tap
				// moves the mark.
				TestApp.Tap("Germany");
				var picker = TestApp.WaitFor<CountryListAndroidPage>();
				TestApp.Until(() => TestApp.Shows("Poland"), "the server's countries");
				var countries = ((ZalmeroCountryListController)picker.BindingContext).Countries;
				Assert.Equal("Germany", countries.Single(country => country.IsSelected).Name);
				TestApp.Tap("Poland");
				Assert.Equal("Poland", countries.Single(country => country.IsSelected).Name);
				// The picker saves with the sdk.save key and returns to the postal data page with
				// PL.
				TestApp.Tap("sdk.save");
				TestApp.WaitFor<PostalDataPage>();
				Assert.Equal("PL", controller.SelectedCountry.CountryCode);

				// The zip code is set on the controller. The postal page's save key is upper case,
				// so SDK.SAVE is tapped here, not the picker's sdk.save.
				controller.ZipCode = "00-001";
				TestApp.Tap("SDK.SAVE");
				TestApp.WaitFor<SettingsAndroidPage>();
				// Saving writes the country and the postal code to the account's billing address
				// in the backend and finishes the login on settings.
				var address = TestApp.Backend.State.FindUser("ben@example.com").BillingAddress;
				Assert.Equal(("PL", "00-001"), (address.CountryCode, address.PostalCode));
				TestApp.Until(() => TestApp.Shows("ben@example.com"), "the e-mail in the Account row");
			});
		}

		[Fact]
		public void BillingDataFromSettingsShowsTheProfileAndGoesBackAfterSaving()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				// Waits for the logged-in Account row and for the settings to load before tapping
				// the postal data row.
				TestApp.Until(() => TestApp.Shows("anna@example.com") && TestApp.SettingsLoaded(), "logged in");
				TestApp.Tap("sdk.changePostalData");
				var controller = (ZalmeroPostalDataController)TestApp.WaitFor<PostalDataPage>().BindingContext;
				// The page fills from the profile's saved address: PL and 00-950.
				TestApp.Until(() => controller.SelectedCountry.CountryCode == "PL" && controller.ZipCode == "00-950" && !controller.IsBusy && TestApp.Shows("Poland"), "the profile's address");

				TestApp.Tap("Poland");
				TestApp.WaitFor<CountryListAndroidPage>();
				TestApp.Until(() => TestApp.Shows("Ireland"), "the server's countries");
				// Ireland is picked but the picker is cancelled through its command, and the
				// page's country stays PL, so a pick is not taken over on cancel.
				TestApp.Tap("Ireland");
				((ZalmeroCountryListController)TestApp.Shown.BindingContext).CancelButtonAsyncCommand.Execute(null);
				TestApp.WaitFor<PostalDataPage>();
				Assert.Equal("PL", controller.SelectedCountry.CountryCode);

				// Saving a new zip code goes back to settings, and the backend then holds the new
				// postal code.
				controller.ZipCode = "31-000";
				TestApp.Tap("SDK.SAVE");
				TestApp.WaitFor<SettingsAndroidPage>();
				Assert.Equal("31-000", TestApp.Backend.State.FindUser("anna@example.com").BillingAddress.PostalCode);
			});
		}

		[Fact]
		public void RegisterFollowsTheRuleAndCreatesTheUserWithConsentsAndAddress()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				OpenLogin();
				TestApp.Tap("sdk.joinUs");
				var page = TestApp.WaitFor<RegisterPage>();
				var controller = (ZalmeroRegisterController)page.BindingContext;
				// Waits for three agreements, the location's country DE and the zip code field
				// before anything is typed.
				TestApp.Until(() => controller.Model.AgreementsList.Count == 3 && controller.SelectedCountry.CountryCode == "DE"
					&& TestApp.Find<Entry>(entry => entry.Placeholder == "sdk.addZipCode") != null, "the agreements and the location's country");
				TestApp.Type("sdk.email", "ben@example.com");
				TestApp.Type("sdk.passwordInputLabel", "secret-1");
				// The first child of each agreements control is tapped as its checkbox.
				var checkboxes = Touch.Descendants(page).OfType<ZalmeroAgreementsControl>().Select(control => (View)control.Children[0]).ToList();
				Touch.Tap(checkboxes[0]);
				// Ticking the first two agreements is not enough while the zip code is missing.
				Assert.False(controller.Model.IsRegisterButtonEnabled);
				Touch.Tap(checkboxes[1]);
				Assert.False(controller.Model.IsRegisterButtonEnabled);
				controller.ZipCode = "1";
				// ZipCode is set directly, so InputChangedCommand is run to have the button
				// re-checked. A zip code of "1" still leaves the button disabled.
				controller.InputChangedCommand.Execute(null);
				Assert.False(controller.Model.IsRegisterButtonEnabled);
				TestApp.Type("sdk.addZipCode", "10115");
				// Once a valid zip code is typed the button is enabled, although the third
				// agreement is left unticked.
				Assert.True(controller.Model.IsRegisterButtonEnabled);

				TestApp.Tap("sdk.registerButton");
				// This e-mail is already used, so the registration is refused: the password is
				// cleared, the indicator hidden, and the backend still has just one user with that
				// e-mail.
				TestApp.Until(() => string.IsNullOrEmpty(controller.Model.Password) && !controller.Model.IsIndicatorVisible, "the taken e-mail refused");
				Assert.Single(TestApp.Backend.State.Users, user => user.Email == "ben@example.com");

				// The refusal cleared the password, so it is typed again together with a new
				// e-mail.
				TestApp.Type("sdk.email", "cleo@example.com");
				TestApp.Type("sdk.passwordInputLabel", "secret-1");
				TestApp.Tap("sdk.registerButton");
				// The plans are the registration's next step.
				TestApp.WaitFor<PriceListPage>();
				// The new user is stored with the password, the billing address DE/10115, consents
				// true for the two ticked agreements and false for the third, and the user is
				// logged in.
				var user = TestApp.Backend.State.FindUser("cleo@example.com");
				Assert.Equal("secret-1", user.Password);
				Assert.Equal(("DE", "10115"), (user.BillingAddress.CountryCode, user.BillingAddress.PostalCode));
				Assert.Equal(new[] { true, true, false }, new[] { "terms", "privacy", "catchup-agreement" }.Select(codename => user.Consents[codename]));
				Assert.True(SingletonUtil.Resolve<IUserManager>().IsLoggedIn);
			});
		}

		[Fact]
		public void CountryListLoadsTheCountriesItIsNotGivenAndListsThemWithoutALocationCountry()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				// The backend's location country is cleared under its lock, so the register page
				// gets no country from the location.
				lock (TestApp.Backend.State.Lock)
					TestApp.Backend.State.LocationCountry = null;
				OpenLogin();
				TestApp.Tap("sdk.joinUs");
				var controller = (ZalmeroRegisterController)TestApp.WaitFor<RegisterPage>().BindingContext;
				// Tapped before the register page has loaded its countries.
				TestApp.Tap("sdk.selectCountry");
				// The picker loads the server's countries by itself. Saving Poland sets the
				// register controller's country to PL.
				TestApp.WaitFor<CountryListAndroidPage>();
				TestApp.Until(() => TestApp.Shows("Poland"), "the server's countries");
				TestApp.Tap("Poland");
				TestApp.Tap("sdk.save");
				TestApp.WaitFor<RegisterPage>();
				Assert.Equal("PL", controller.SelectedCountry.CountryCode);

				// Opened with no countries and no country of its caller's.
				SingletonUtil.Resolve<VellaTix.Sdk.XF.Services.INavigationService>().NavigationPopups.OpenPopupAsync("CountryList");
				var picker = TestApp.WaitFor<CountryListAndroidPage>();
				TestApp.Until(() => TestApp.Shows("Poland"), "the server's countries");
				var listController = (ZalmeroCountryListController)picker.BindingContext;
				// With no country from a caller, no entry in the list is marked selected.
				Assert.DoesNotContain(listController.Countries, country => country.IsSelected);
				// Cancelling returns to the register page that is under the picker.
				listController.CancelButtonAsyncCommand.Execute(null);
				TestApp.WaitFor<RegisterPage>();
			});
		}

		[Fact]
		public void AgreementsShowTheConsentsAndSaveTheTappedOnes()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				LogIn("anna@example.com", "anna-pass-1");
				TestApp.Until(() => TestApp.Shows("anna@example.com") && TestApp.SettingsLoaded(), "logged in");
				// Holds the value that AgreementsController publishes through MessagingCenter; it
				// stays null if nothing is published.
				bool? catchup = null;
				MessagingCenter.Subscribe<AgreementsController, bool>(this, "CatchupAgreementChanged", (sender, value) => catchup = value);
				// The try/finally unsubscribes this test, so the subscription does not outlive the
				// run.
				try
				{
					// Opens the Agreements modal by name through the navigation service; the page
					// shown for it is the AgreementsIosPage type.
					SingletonUtil.Resolve<VellaTix.Sdk.XF.Services.INavigationService>().NavigationModals.OpenModalAsync("Agreements", true);
					var page = TestApp.WaitFor<AgreementsIosPage>();
					var model = ((AgreementsController)page.BindingContext).Model;
					TestApp.Until(() => model.AgreementsList.Count == 3, "the user's agreements");
					// The model mirrors the user's consents: the first two given, the third not.
					// Save stays disabled until something changes.
					Assert.Equal(new[] { true, true, false }, model.AgreementsList.Select(agreement => agreement.AgreementValue));
					Assert.False(model.IsPositiveButtonEnabled);

					var controls = Touch.Descendants(page).OfType<ZalmeroAgreementsControl>().ToList();
					// Ticking the third agreement enables save. Saving writes that consent to the
					// backend and publishes true.
					Touch.Tap((View)controls[2].Children[0]);
					Assert.True(model.IsPositiveButtonEnabled);
					TestApp.Tap("sdk.save");
					TestApp.WaitFor<SettingsAndroidPage>();
					Assert.True(TestApp.Backend.State.FindUser("anna@example.com").Consents["catchup-agreement"]);
					Assert.True(catchup);

					SingletonUtil.Resolve<VellaTix.Sdk.XF.Services.INavigationService>().NavigationModals.OpenModalAsync("Agreements", true);
					page = TestApp.WaitFor<AgreementsIosPage>();
					TestApp.Until(() => ((AgreementsController)page.BindingContext).Model.AgreementsList.Count == 3, "the user's agreements");
					// On the second opening, the span with the terms text has a tap recognizer
					// whose command opens a WebPage showing the terms URL.
					var link = Touch.Descendants(page).OfType<Label>().SelectMany(label => label.FormattedText?.Spans ?? Enumerable.Empty<Span>()).First(span => span.Text == "Terms of service");
					link.GestureRecognizers.OfType<TapGestureRecognizer>().Single().Command.Execute(null);
					var web = TestApp.WaitFor<WebPage>();
					Assert.Equal("https://example.com/terms", ((UrlWebViewSource)web.WebView.Source).Url);
				}
				finally
				{
					MessagingCenter.Unsubscribe<AgreementsController, bool>(this, "CatchupAgreementChanged");
				}
			});
		}
	}
}
