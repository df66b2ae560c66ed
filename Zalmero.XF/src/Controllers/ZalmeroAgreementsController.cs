/*
 * Adjusts the shared agreements screen so that tapping the "catchup-agreement" item records its
 * new value and flags a change notification for it, then refreshes button visibility.
 */
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Services;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroAgreementsController : AgreementsController
    {
        public ZalmeroAgreementsController(IAlertService alertService, IAnalyticsService analyticsService,
            INavigationService navigationService, IPlayerEventFactory playerEventFactory,
            IStringsService stringsService, IResponseHandler responseHandler,
            ITabbedPageManager tabbedPageManager, IUserManager userManager,
            IUserAgreementService userAgreementService) : base(alertService, analyticsService, navigationService,
            playerEventFactory, stringsService, responseHandler, tabbedPageManager, userManager, userAgreementService)
        {
        }

        /// <summary>
        /// A null model is ignored. Any agreement with another codename only triggers the button
        /// refresh.
        /// </summary>
        public override void AgreementItemTapAction(AgreementModel agreementModel)
        {
            if (agreementModel is null)
            {
                return;
            }

            // The comparison is exact and case-sensitive, so only this codename sets the two
            // inherited fields.
            if (!string.IsNullOrEmpty(agreementModel.DefinitionCodename) &&
                agreementModel.DefinitionCodename == "catchup-agreement")
            {
                shouldSendCatchupAgreementChangedNotification = true;
                newCatchupAgreementValue = agreementModel.AgreementValue;
            }

            UpdateButtonsVisibility();
        }
    }
}
