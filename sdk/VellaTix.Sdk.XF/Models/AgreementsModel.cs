/*
 * Holds the agreements page's bindable state: the agreement list, which buttons are enabled or
 * shown, whether the page was opened from the settings, an optional extra info text and whether
 * the content is visible. Every property keeps a private field and writes through BaseModel's Set,
 * and none derives its value from another.
 */
using System.Collections.ObjectModel;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The agreements page: the user's agreements and the state of its buttons.
    /// </summary>
    public class AgreementsModel : BaseModel
    {
        /// <summary>
        /// Starts as an empty collection rather than null, so bindings see an empty list before
        /// loading; adding items uses the collection's own events, while replacing it goes through
        /// Set.
        /// </summary>
        private ObservableCollection<AgreementModel> agreementsList = new ObservableCollection<AgreementModel>();
        private bool isPositiveButtonEnabled;
        private bool isNegativeButtonVisible;
        private bool navigatedFromSettings;
        /// <summary>
        /// Nothing here ties this flag to whether the text below is set.
        /// </summary>
        private bool showAdditionalAgreementsInfo;
        private string additionalAgreementsInfo;
        private bool isContentVisible;

        public ObservableCollection<AgreementModel> AgreementsList
        {
            get => agreementsList;
            set => Set(ref agreementsList, value);
        }

        public bool IsPositiveButtonEnabled
        {
            get => isPositiveButtonEnabled;
            set => Set(ref isPositiveButtonEnabled, value);
        }

        public bool IsNegativeButtonVisible
        {
            get => isNegativeButtonVisible;
            set => Set(ref isNegativeButtonVisible, value);
        }

        public bool NavigatedFromSettings
        {
            get => navigatedFromSettings;
            set => Set(ref navigatedFromSettings, value);
        }

        public bool ShowAdditionalAgreementsInfo
        {
            get => showAdditionalAgreementsInfo;
            set => Set(ref showAdditionalAgreementsInfo, value);
        }

        public string AdditionalAgreementsInfo
        {
            get => additionalAgreementsInfo;
            set => Set(ref additionalAgreementsInfo, value);
        }

        public bool IsContentVisible
        {
            get => isContentVisible;
            set => Set(ref isContentVisible, value);
        }
    }
}
