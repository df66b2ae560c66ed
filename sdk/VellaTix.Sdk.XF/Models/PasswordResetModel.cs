/*
 * Holds the address a password reset is sent to and whether its send button is enabled, each
 * stored through BaseModel's Set.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The e-mail address that gets the password reset message.
    /// </summary>
    public class PasswordResetModel : BaseModel
    {
        private string email;
        private bool isSendMessageButtonEnabled;

        public string Email
        {
            get => email;
            set => Set(ref email, value);
        }

        /// <summary>
        /// Nothing here ties this flag to Email; the code using the model sets it.
        /// </summary>
        public bool IsSendMessageButtonEnabled
        {
            get => isSendMessageButtonEnabled;
            set => Set(ref isSendMessageButtonEnabled, value);
        }
    }
}
