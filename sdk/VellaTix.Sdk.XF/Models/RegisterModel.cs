/*
 * Holds the registration form: the email, the password, a text on password requirements, the
 * agreements to accept, flags for the register button and the busy indicator, and one
 * SocialLoginModel per social provider. Every setter passes the value through the base class's
 * Set. The strings start null and the flags start false.
 */
using System.Collections.ObjectModel;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The registration form: credentials and the agreements to accept.
    /// </summary>
    public class RegisterModel : BaseModel
    {
        private string email;
        private string password;
        private string passwordRequirementsInfo;
        /// <summary>
        /// Starts as an empty collection, so a list bound to AgreementsList has a source before any
        /// agreement is added.
        /// </summary>
        private ObservableCollection<AgreementModel> agreementsList = new ObservableCollection<AgreementModel>();
        private bool isRegisterButtonEnabled;
        private bool isIndicatorVisible;
        /// <summary>
        /// As on the login form, each social model is created up front with its button enabled, so
        /// the bindings under it never start on null.
        /// </summary>
        private SocialLoginModel facebookLoginModel = new SocialLoginModel();
        private SocialLoginModel googleLoginModel = new SocialLoginModel();

        public string Email
        {
            get => email;
            set => Set(ref email, value);
        }

        public string Password
        {
            get => password;
            set => Set(ref password, value);
        }

        public string PasswordRequirementsInfo
        {
            get => passwordRequirementsInfo;
            set => Set(ref passwordRequirementsInfo, value);
        }

        public ObservableCollection<AgreementModel> AgreementsList
        {
            get => agreementsList;
            set => Set(ref agreementsList, value);
        }

        public bool IsRegisterButtonEnabled
        {
            get => isRegisterButtonEnabled;
            set => Set(ref isRegisterButtonEnabled, value);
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
