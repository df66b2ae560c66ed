using System.Collections.ObjectModel;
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
        protected readonly IUserAgreementService userAgreementService;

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
            this.userAgreementService = userAgreementService;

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

        /// <summary>
        /// Shows the user's agreements from the server; saving is offered once one is tapped.
        /// </summary>
        public async Task OnAppearingAsync()
        {
            StartDataLoad(true);
            await InvokeSafetyAsyncCommand(async () =>
            {
                var agreements = await userAgreementService.GetAgreementsAsync().ConfigureAwait(false);
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    Model.AgreementsList = new ObservableCollection<AgreementModel>(agreements);
                    Model.IsContentVisible = true;
                }).ConfigureAwait(false);
            }, () =>
            {
                FinishDataLoad();
                return Task.CompletedTask;
            }).ConfigureAwait(false);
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

        /// <summary>
        /// Stores the ticked agreements on the server, announces a changed catch-up agreement with
        /// the "CatchupAgreementChanged" message, and closes the page.
        /// </summary>
        protected virtual Task SaveAgreementsAsync()
        {
            return InvokeSafetyAsyncCommand(async () =>
            {
                await userAgreementService.SaveAgreementsAsync(Model.AgreementsList
                    .ToDictionary(x => x.DefinitionCodename, x => x.AgreementValue)).ConfigureAwait(false);
                Model.IsPositiveButtonEnabled = false;
                if (shouldSendCatchupAgreementChangedNotification)
                {
                    shouldSendCatchupAgreementChangedNotification = false;
                    MessagingCenter.Send(this, "CatchupAgreementChanged", newCatchupAgreementValue);
                }

                await navigationService.NavigationModals.CloseModalAsync().ConfigureAwait(false);
            });
        }
    }
}
