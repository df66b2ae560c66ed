using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// The user's session and profile: sign-in, registration and billing data.
    /// </summary>
    public interface IUserManager
    {
        bool IsLoggedIn { get; }

        UserProfileResult UserProfile { get; }

        Task<AuthenticationResult> AuthenticateAsync(string login, string password, Dictionary<string, string> additionalInfo, bool rememberUser);

        Task<bool> RegisterAsync(string email, string password, Dictionary<string, bool> agreements, string socialToken, string socialProvider, BillingAddress billingAddress);

        Task UpdateUserDataAsync(BillingAddress billingAddress);

        Task<UserProfileResult> GetUserProfileAsync();

        /// <summary>
        /// The server's answer to the last registration that succeeded; null before one.
        /// </summary>
        RegisterResponse LastRegisterResponse { get; }

        /// <summary>
        /// Has the platform send the message that resets the password of the account with the
        /// e-mail.
        /// </summary>
        Task ResetPasswordAsync(string email);

        Task ChangePasswordAsync(string oldPassword, string newPassword);

        /// <summary>
        /// Deletes the logged-in user's account once its e-mail and password are given again; the
        /// user is a guest then.
        /// </summary>
        Task DeleteAccountAsync(string email, string password);

        /// <summary>
        /// Ends the user's session on the server and in the app: the user is a guest then.
        /// </summary>
        Task LogoutAsync();
    }
}
