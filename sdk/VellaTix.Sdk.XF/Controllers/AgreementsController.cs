using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// The user's agreements: ticking them, then saving (positive) or leaving (negative).
    /// </summary>
    public abstract class AgreementsController : BaseController<AgreementsModel>, IAppearingAsync
    {
        protected readonly INavigationService navigationService;

        /// <summary>
        /// Set when the catch-up agreement changed, so saving announces its new value.
        /// </summary>
        protected bool shouldSendCatchupAgreementChangedNotification;

        protected bool newCatchupAgreementValue;

        private ICommand closeAlertPositiveCommand;
        private ICommand closeAlertNegativeCommand;

        public AgreementsController(IAlertService alertService, IAnalyticsService analyticsService,
            INavigationService navigationService, IPlayerEventFactory playerEventFactory,
            IStringsService stringsService, IResponseHandler responseHandler,
            ITabbedPageManager tabbedPageManager, IUserManager userManager,
            IUserAgreementService userAgreementService)
        {
            this.navigationService = navigationService;

            SetCommands();
        }

        public ICommand CloseAlertPositiveCommand
        {
            get => closeAlertPositiveCommand;
            private set
            {
                closeAlertPositiveCommand = value;
                OnPropertyChanged(nameof(CloseAlertPositiveCommand));
            }
        }

        public ICommand CloseAlertNegativeCommand
        {
            get => closeAlertNegativeCommand;
            private set
            {
                closeAlertNegativeCommand = value;
                OnPropertyChanged(nameof(CloseAlertNegativeCommand));
            }
        }

        public void SetParameter(bool navigatedFromSettings)
        {
            Model.NavigatedFromSettings = navigatedFromSettings;
            // Only a user who came from settings may leave without accepting.
            Model.IsNegativeButtonVisible = navigatedFromSettings;
        }

        public Task OnAppearingAsync()
        {
            // The agreements come from the backend, which a later issue connects.
            throw new NotImplementedException();
        }

        protected override void SetCommands()
        {
            CloseAlertPositiveCommand = new Command(async () => await SaveAgreementsAsync());
            CloseAlertNegativeCommand = new Command(async () => await navigationService.NavigationModals.CloseModalAsync());
        }

        /// <summary>
        /// An agreement was ticked or unticked; the app updates the buttons with
        /// UpdateButtonsVisibility.
        /// </summary>
        public abstract void AgreementItemTapAction(AgreementModel agreementModel);

        /// <summary>
        /// Saving is allowed once every required agreement is ticked.
        /// </summary>
        protected void UpdateButtonsVisibility()
        {
            Model.IsPositiveButtonEnabled = Model.AgreementsList
                .Where(x => x.DefinitionRule == AgreementRule.Required)
                .All(x => x.AgreementValue);
        }

        protected virtual Task SaveAgreementsAsync()
        {
            // The agreements are saved by the backend, which a later issue connects.
            throw new NotImplementedException();
        }
    }
}
