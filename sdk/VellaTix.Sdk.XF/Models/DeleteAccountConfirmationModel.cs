/*
 * Holds the login and password typed to confirm account deletion, plus flags for the check button
 * and the busy indicator. Every setter passes the new value through the base class's Set. Both
 * strings start null and both flags start false.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The credentials that confirm deleting the account.
    /// </summary>
    public class DeleteAccountConfirmationModel : BaseModel
    {
        private string login;
        private string password;
        private bool isCheckButtonEnabled;
        private bool isIndicatorVisible;

        public string Login
        {
            get => login;
            set => Set(ref login, value);
        }

        public string Password
        {
            get => password;
            set => Set(ref password, value);
        }

        public bool IsCheckButtonEnabled
        {
            get => isCheckButtonEnabled;
            set => Set(ref isCheckButtonEnabled, value);
        }

        public bool IsIndicatorVisible
        {
            get => isIndicatorVisible;
            set => Set(ref isIndicatorVisible, value);
        }
    }
}
