/*
 * Replaces the base login flow with one that serialises attempts through LoginSemaphore,
 * authenticates through the user manager and then picks where to go next. A user whose profile
 * lacks a billing address is sent to the "PostalData" page. Otherwise a success toast appears,
 * caches are cleared, navigation is either reset or unwound past the register page, and a "LogIn"
 * message is broadcast. A failed attempt records an analytics event and clears the typed password.
 */
using Zalmero.XF.Models;
using Zalmero.XF.Pages;
using VellaTix.Sdk.Abstractions;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Themes;
using Ipott.Social.Abstractions.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroLoginController : LoginController
    {
        public ZalmeroLoginController(IAnalyticsService analyticsService, AppSettings appSettings,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            IExternalLinksService externalLinksService, IStartupPagesManager startupPagesManager,
            IAppDataContainer<VellaTixSdkAppData> vellaTixAppDataContainer, IClearCacheService clearCacheService,
            INavigationService navigationService, IStartActions startActions, ISettingsManager settingsManager,
            IStringsService stringService, IAlertService alertService, IToastService toastService,
            IUserManager userManager, ILocalizationService localizationService, IServerTime serverTime,
            ISocialConfigurationManager socialConfigurationManager) : base(
            analyticsService, appSettings, configurationContainer, externalLinksService, startupPagesManager,
            vellaTixAppDataContainer, clearCacheService, navigationService, startActions, settingsManager, stringService,
            alertService, toastService, userManager, localizationService, serverTime, socialConfigurationManager)
        {
        }

        protected override async Task<AuthenticationResult> LoginInternalAsync(string login, string password,
            Dictionary<string, string> additionalInfo)
        {
            var authResult = new AuthenticationResult();

            try
            {
                // Every return after the wait goes through the finally block, so the semaphore is
                // released on each path.
                await LoginSemaphore.WaitAsync();

                // Because && binds tighter than ||, the attempt is refused when all three login
                // buttons are disabled or when a user is already logged in. The refusal is
                // reported as no API error with IsActivationRequired set.
                if (!Model.FacebookLoginModel.IsButtonEnabled && !Model.GoogleLoginModel.IsButtonEnabled &&
                    !Model.IsLoginButtonEnabled || userManager.IsLoggedIn)
                {
                    return new AuthenticationResult()
                    {
                        ApiError = false,
                        IsActivationRequired = true
                    };
                }

                Model.IsIndicatorVisible = true;
                UpdateLoginButtonEnabledState();
                // The preference is set before authenticating, so it is already true whether the
                // attempt succeeds or fails.
                Xamarin.Essentials.Preferences.Set("PaymentsRestoreRequired", true);
                authResult =
                    await userManager
                        .AuthenticateAsync(login, password, additionalInfo, true);

                if (authResult.IsActivationRequired == false)
                {
                    // This branch returns at once, before the indicator and button state are reset
                    // at the end of the try block. The "Login" argument matches the parent value
                    // that ZalmeroPostalDataController checks for.
                    if (userManager.UserProfile.IsBillingAddressMissing)
                    {
                        await navigationService.NavigationPages.NavigateToAsync("PostalData", "Login").ConfigureAwait(false);
                        return authResult;
                    }
                    else
                    {
                        toastService.ShowToast(stringService.Format("sdk.loginSuccessToast"));

                        clearCacheService.ClearCacheBeforeResetNavigation();

                        // With a landing page or a login screen on start, navigation is rebuilt
                        // from scratch. Otherwise the register page is removed from the stack and
                        // the app goes back one page.
                        if (configurationContainer.Configuration.IsLandingPageEnabled || configurationContainer.Configuration.LoginScreenOnStartEnabled)
                        {
                            await startActions.ResetNavigationAsync();
                        }
                        else
                        {
                            navigationService.NavigationPages.RemovePageFromNavigationStack<Pages.RegisterPage>();
                            await Task.Delay(50);
                            await navigationService.GoBackAsync();
                        }

                        OnDisappearing();
                        // The sender is cast to IAuthHandler because MessagingCenter matches
                        // subscribers on the sender type argument.
                        Xamarin.Forms.MessagingCenter.Send(this as IAuthHandler, "LogIn");
                    }
                }
                else
                {
                    // On failure only the password is cleared, and the login field keeps its
                    // value.
                    analyticsService.SendEvent("Error", "Appeared", "Login");
                    Model.Password = string.Empty;
                }

                Model.IsIndicatorVisible = false;
                UpdateLoginButtonEnabledState();
            }
            finally
            {
                LoginSemaphore.Release();
            }

            return authResult;
        }
    }
}
