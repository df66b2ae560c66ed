/*
 * Abstract base for the e-mail and password login page. The constructor stores its services, shows
 * the forgot-password and join-us links, and builds the page's commands. The login command passes
 * the model's credentials and an empty extra-info dictionary to LoginInternalAsync, which each
 * subclass supplies. UpdateLoginButtonEnabledState runs on appearing and on each text change, and
 * it sets both the login button and the social buttons. OnDisappearing clears the credentials.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Ipott.Social.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Constants;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Login with e-mail and password.
    /// </summary>
    public abstract class LoginController : BaseController<LoginModel>, IAuthHandler
    {
        protected readonly IAnalyticsService analyticsService;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly IClearCacheService clearCacheService;
        protected readonly INavigationService navigationService;
        protected readonly IStartActions startActions;
        protected readonly IStringsService stringService;
        protected readonly IToastService toastService;
        protected readonly IUserManager userManager;

        /// <summary>
        /// Lets one login attempt run at a time.
        /// </summary>
        protected readonly SemaphoreSlim LoginSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Backing fields for the command properties. Each setter raises PropertyChanged, so
        /// SetCommands can replace a command after the page has already bound to it.
        /// </summary>
        private ICommand textChangedCommand;
        private ICommand loginCommand;
        private ICommand openForgetPasswordPageCommand;
        private ICommand openJoinUsPageCommand;
        private ICommand goToSystemPageCommand;

        public LoginController(IAnalyticsService analyticsService, AppSettings appSettings,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            IExternalLinksService externalLinksService, IStartupPagesManager startupPagesManager,
            IAppDataContainer<VellaTixSdkAppData> vellaTixAppDataContainer, IClearCacheService clearCacheService,
            INavigationService navigationService, IStartActions startActions, ISettingsManager settingsManager,
            IStringsService stringService, IAlertService alertService, IToastService toastService,
            IUserManager userManager, ILocalizationService localizationService, IServerTime serverTime,
            ISocialConfigurationManager socialConfigurationManager)
        {
            this.analyticsService = analyticsService;
            this.configurationContainer = configurationContainer;
            this.clearCacheService = clearCacheService;
            this.navigationService = navigationService;
            this.startActions = startActions;
            this.stringService = stringService;
            this.toastService = toastService;
            this.userManager = userManager;

            // Both links start visible; a subclass can hide them after this constructor has run.
            Model.IsForgotPasswordVisible = true;
            Model.IsJoinUsVisible = true;
            // SetCommands is virtual and is called here. An override runs before the subclass
            // constructor's body, so it can rely only on what this constructor has already set.
            SetCommands();
        }

        public ICommand TextChangedCommand
        {
            get => textChangedCommand;
            private set
            {
                textChangedCommand = value;
                OnPropertyChanged(nameof(TextChangedCommand));
            }
        }

        public ICommand LoginCommand
        {
            get => loginCommand;
            private set
            {
                loginCommand = value;
                OnPropertyChanged(nameof(LoginCommand));
            }
        }

        public ICommand OpenForgetPasswordPageCommand
        {
            get => openForgetPasswordPageCommand;
            private set
            {
                openForgetPasswordPageCommand = value;
                OnPropertyChanged(nameof(OpenForgetPasswordPageCommand));
            }
        }

        public ICommand OpenJoinUsPageCommand
        {
            get => openJoinUsPageCommand;
            private set
            {
                openJoinUsPageCommand = value;
                OnPropertyChanged(nameof(OpenJoinUsPageCommand));
            }
        }

        public ICommand GoToSystemPageCommand
        {
            get => goToSystemPageCommand;
            private set
            {
                goToSystemPageCommand = value;
                OnPropertyChanged(nameof(GoToSystemPageCommand));
            }
        }

        public virtual void OnAppearing()
        {
            // The page may appear again with its fields already filled, so the button state is
            // worked out again on each appearing, not only on text changes.
            UpdateLoginButtonEnabledState();
        }

        protected override void SetCommands()
        {
            // This Command takes no parameter, so the text that a TextChanged behaviour passes is
            // ignored and the state is read from the model.
            TextChangedCommand = new Command(UpdateLoginButtonEnabledState);
            // The model's credentials are read when the command runs, not when it is built. Each
            // attempt gets a new empty dictionary, so extra info from one attempt never reaches
            // the next.
            LoginCommand = new Command(async () =>
                await LoginInternalAsync(Model.Login, Model.Password, new Dictionary<string, string>()));
            // Both links open pages by their PageKeys constants, so the app must register pages
            // under those keys.
            OpenForgetPasswordPageCommand = new Command(async () =>
                await navigationService.NavigationPages.NavigateToAsync(PageKeys.PasswordReset));
            OpenJoinUsPageCommand = new Command(async () =>
                await navigationService.NavigationPages.NavigateToAsync(PageKeys.Register));
            // The system page that the login page's hidden corner button opens belongs to a later issue.
            GoToSystemPageCommand = new Command(() => throw new NotImplementedException());
        }

        /// <summary>
        /// Logs the user in with the credentials; the app decides what follows.
        /// </summary>
        protected abstract Task<AuthenticationResult> LoginInternalAsync(string login, string password,
            Dictionary<string, string> additionalInfo);

        /// <summary>
        /// Login needs both credentials, and no attempt may be running.
        /// </summary>
        protected virtual void UpdateLoginButtonEnabledState()
        {
            Model.IsLoginButtonEnabled = !Model.IsIndicatorVisible
                                         && !string.IsNullOrWhiteSpace(Model.Login)
                                         && !string.IsNullOrWhiteSpace(Model.Password);
            // The social buttons ignore the credentials and follow only the indicator.
            Model.FacebookLoginModel.IsButtonEnabled = !Model.IsIndicatorVisible;
            Model.GoogleLoginModel.IsButtonEnabled = !Model.IsIndicatorVisible;
        }

        /// <summary>
        /// The user has logged in and leaves the page: the form is cleared.
        /// </summary>
        protected virtual void OnDisappearing()
        {
            // Setting null rather than empty changes nothing for the check, which treats both as
            // blank, so login is disabled when the page appears again.
            Model.Login = null;
            Model.Password = null;
        }
    }
}
