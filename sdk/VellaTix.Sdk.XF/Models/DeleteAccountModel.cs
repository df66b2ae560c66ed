/*
 * Holds two texts for the delete account page, a description and a button label. Each is stored
 * through the base class's Set, and both are null until assigned.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The texts of the delete account page.
    /// </summary>
    public class DeleteAccountModel : BaseModel
    {
        private string deleteAccountDescription;
        private string deleteButtonText;

        public string DeleteAccountDescription
        {
            get => deleteAccountDescription;
            set => Set(ref deleteAccountDescription, value);
        }

        public string DeleteButtonText
        {
            get => deleteButtonText;
            set => Set(ref deleteButtonText, value);
        }
    }
}
