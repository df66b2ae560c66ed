using System;
using System.Windows.Input;
using VellaTix.Sdk.XF.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Logs a TV in with the code it shows.
    /// </summary>
    public class AtvLoginCodeController : BaseController<AtvLoginCodeModel>
    {
        private bool loginButtonEnabled;

        public AtvLoginCodeController()
        {
            // The code is checked by the backend, which a later issue connects.
            CheckLoginCodeCommand = new Command(() => throw new NotImplementedException());
        }

        public ICommand CheckLoginCodeCommand { get; }

        public bool LoginButtonEnabled
        {
            get => loginButtonEnabled;
            private set
            {
                if (loginButtonEnabled == value)
                {
                    return;
                }

                loginButtonEnabled = value;
                OnPropertyChanged(nameof(LoginButtonEnabled));
            }
        }

        /// <summary>
        /// The code can be sent once it has all its characters.
        /// </summary>
        public void SetIsLoginButtonEnabled()
        {
            LoginButtonEnabled = Model.LoginCode?.Length == Model.LoginCodeLength;
        }
    }
}
