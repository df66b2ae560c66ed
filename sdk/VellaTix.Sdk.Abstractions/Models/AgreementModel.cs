/*
 * Holds one agreement for a bindable screen: its definition (codename, rule, text and linked
 * document) and the user's answer. Every property stores through BaseModel.Set, so a bound view
 * hears only of values that really changed.
 */
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.Abstractions.Models
{
    /// <summary>
    /// One agreement the user accepts or declines.
    /// </summary>
    public class AgreementModel : BaseModel
    {
        private string definitionCodename;
        private bool agreementValue;
        private AgreementRule definitionRule;
        private string definitionText;
        private string definitionDocumentUrl;
        private string definitionDocumentUrlDescription;

        /// <summary>
        /// The name of the agreement, as used for the codename-keyed answers that
        /// IUserAgreementService saves.
        /// </summary>
        public string DefinitionCodename
        {
            get => definitionCodename;
            set => Set(ref definitionCodename, value);
        }

        /// <summary>
        /// True when the user accepts the agreement; setting the same value again raises no event.
        /// </summary>
        public bool AgreementValue
        {
            get => agreementValue;
            set => Set(ref agreementValue, value);
        }

        public AgreementRule DefinitionRule
        {
            get => definitionRule;
            set => Set(ref definitionRule, value);
        }

        public string DefinitionText
        {
            get => definitionText;
            set => Set(ref definitionText, value);
        }

        /// <summary>
        /// A link to the agreement's document; the description below is the text shown for it.
        /// </summary>
        public string DefinitionDocumentUrl
        {
            get => definitionDocumentUrl;
            set => Set(ref definitionDocumentUrl, value);
        }

        public string DefinitionDocumentUrlDescription
        {
            get => definitionDocumentUrlDescription;
            set => Set(ref definitionDocumentUrlDescription, value);
        }
    }
}
