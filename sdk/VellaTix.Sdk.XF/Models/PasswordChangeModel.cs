/*
 * Holds the change-password form: the old and new password, a validity flag with its message, and
 * a description text. Each value is stored through the base class's Set.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The change password form.
    /// </summary>
    public class PasswordChangeModel : BaseModel
    {
        private string oldPassword;
        private string newPassword;
        /// <summary>
        /// Starts false, so the new password counts as not valid until something sets this flag.
        /// Nothing here works it out from NewPassword.
        /// </summary>
        private bool isNewPasswordValid;
        private string validationMessage;
        private string passwordChangeDescription;

        public string OldPassword
        {
            get => oldPassword;
            set => Set(ref oldPassword, value);
        }

        public string NewPassword
        {
            get => newPassword;
            set => Set(ref newPassword, value);
        }

        public bool IsNewPasswordValid
        {
            get => isNewPasswordValid;
            set => Set(ref isNewPasswordValid, value);
        }

        public string ValidationMessage
        {
            get => validationMessage;
            set => Set(ref validationMessage, value);
        }

        public string PasswordChangeDescription
        {
            get => passwordChangeDescription;
            set => Set(ref passwordChangeDescription, value);
        }
    }
}
