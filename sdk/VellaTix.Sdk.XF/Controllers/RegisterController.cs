/*
 * Forms an abstract base for the registration form. Subclasses supply the sign-up call and the
 * rule for enabling the register button. InputChangedCommand re-runs that rule on each edit.
 * RegisterCommand runs RegisterAsync and calls OnRegistrationCompleted only when
 * userManager.LastRegisterResponse differs from its value before the attempt.
 * DownloadAgreementsListAsync fetches the agreements and applies them on the main thread, then
 * recomputes the button state. registerSemaphore lets subclasses allow only one registration at a
 * time.
 */
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Ipott.Social.Abstractions.Infrastructure;
using Ipott.Social.Abstractions.Services;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Registration with e-mail, password and the agreements the user accepts.
    /// </summary>
    public abstract class RegisterController : BaseController<RegisterModel>, IAuthHandler
    {
        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        protected readonly IAnalyticsService analyticsService;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly INavigationService navigationService;
        protected readonly IStartActions startActions;
        protected readonly IClearCacheService clearCacheService;
        protected readonly IStringsService stringsService;
        protected readonly IUserManager userManager;
        protected readonly IUserAgreementService userAgreementService;

        /// <summary>
        /// Lets one registration run at a time.
        /// </summary>
        protected readonly SemaphoreSlim registerSemaphore = new SemaphoreSlim(1, 1);

        private ICommand inputChangedCommand;
        private ICommand registerCommand;

        public RegisterController(IAnalyticsService analyticsService, IAlertService alertService,
            AppSettings appSettings, IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            INavigationService navigationService, ISettingsManager settingsManager, IStartActions startActions,
            IClearCacheService clearCacheService, IStartupPagesManager startupPagesManager,
            IStringsService stringsService, IUserAgreementService userAgreementService, IUserManager userManager,
            IAccountViewsService accountViewsService, ISocialConfigurationManager socialConfigurationManager)
        {
            this.analyticsService = analyticsService;
            this.configurationContainer = configurationContainer;
            this.navigationService = navigationService;
            this.startActions = startActions;
            this.clearCacheService = clearCacheService;
            this.stringsService = stringsService;
            this.userManager = userManager;
            this.userAgreementService = userAgreementService;

            SetCommands();
        }

        public ICommand InputChangedCommand
        {
            get => inputChangedCommand;
            // The setter raises PropertyChanged so bindings pick up a command replaced by a later
            // SetCommands call.
            private set
            {
                inputChangedCommand = value;
                OnPropertyChanged(nameof(InputChangedCommand));
            }
        }

        public ICommand RegisterCommand
        {
            get => registerCommand;
            private set
            {
                registerCommand = value;
                OnPropertyChanged(nameof(RegisterCommand));
            }
        }

        protected override void SetCommands()
        {
            // The method group is wrapped directly, so each execution calls the subclass's
            // UpdateRegisterButtonEnabledState.
            InputChangedCommand = new Command(UpdateRegisterButtonEnabledState);
            RegisterCommand = new Command(async () =>
            {
                // The response from before the attempt is kept for comparison. For example, null
                // before and a new response after means success, so OnRegistrationCompleted runs.
                // An unchanged value skips it.
                var previousResponse = userManager.LastRegisterResponse;
                // If RegisterAsync throws, the comparison and the completion callback are skipped.
                await RegisterAsync();
                if (userManager.LastRegisterResponse != previousResponse)
                {
                    OnRegistrationCompleted(userManager.LastRegisterResponse);
                }
            });
        }

        /// <summary>
        /// Fills Model.AgreementsList with the agreements the server defines.
        /// </summary>
        protected async Task DownloadAgreementsListAsync()
        {
            var agreements = await userAgreementService.GetAgreementsAsync().ConfigureAwait(false);
            // After ConfigureAwait(false) the code may be off the UI thread, so the model change
            // is marshalled to the main thread. The button state is recomputed there against the
            // new list.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                Model.AgreementsList = new ObservableCollection<AgreementModel>(agreements);
                UpdateRegisterButtonEnabledState();
            }).ConfigureAwait(false);
        }

        protected bool CheckIfEmailIsValid(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && EmailRegex.IsMatch(email);
        }

        /// <summary>
        /// Signs the user up with the form's e-mail, password and agreements; the app decides what
        /// follows.
        /// </summary>
        protected abstract Task RegisterAsync();

        /// <summary>
        /// The app decides which fields registration needs.
        /// </summary>
        protected abstract void UpdateRegisterButtonEnabledState();

        /// <summary>
        /// Runs once a registration has succeeded, with the server's answer.
        /// </summary>
        protected virtual void OnRegistrationCompleted(RegisterResponse registerResponse)
        {
        }
    }
}
