/*
 * Holds the login form's state: the typed credentials, flags for the login button, the
 * forgot-password part, the join-us part and the busy indicator, and one SocialLoginModel per
 * social provider. Every setter goes through the base class's Set. The strings start null and the
 * flags start false.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The login form.
    /// </summary>
    public class LoginModel : BaseModel
    {
        private string login;
        private string password;
        private bool isLoginButtonEnabled;
        private bool isForgotPasswordVisible;
        private bool isJoinUsVisible;
        private bool isIndicatorVisible;
        /// <summary>
        /// Both social models are created up front, so bindings through FacebookLoginModel and
        /// GoogleLoginModel find an instance from the start, with IsButtonEnabled already true. A
        /// setter may still replace either one, including with null.
        /// </summary>
        private SocialLoginModel facebookLoginModel = new SocialLoginModel();
        private SocialLoginModel googleLoginModel = new SocialLoginModel();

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

        public bool IsLoginButtonEnabled
        {
            get => isLoginButtonEnabled;
            set => Set(ref isLoginButtonEnabled, value);
        }

        public bool IsForgotPasswordVisible
        {
            get => isForgotPasswordVisible;
            set => Set(ref isForgotPasswordVisible, value);
        }

        public bool IsJoinUsVisible
        {
            get => isJoinUsVisible;
            set => Set(ref isJoinUsVisible, value);
        }

        public bool IsIndicatorVisible
        {
            get => isIndicatorVisible;
            set => Set(ref isIndicatorVisible, value);
        }

        public SocialLoginModel FacebookLoginModel
        {
            get => facebookLoginModel;
            set => Set(ref facebookLoginModel, value);
        }

        public SocialLoginModel GoogleLoginModel
        {
            get => googleLoginModel;
            set => Set(ref googleLoginModel, value);
        }
    }
}
