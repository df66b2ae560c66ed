using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Logs a TV in with the code it shows.
    /// </summary>
    public class AtvLoginCodeController : BaseController<AtvLoginCodeModel>
    {
        /// <summary>
        /// The platform's TVs show codes of six digits.
        /// </summary>
        private const int LoginCodeLength = 6;

        private readonly IDevicesService devicesService;
        private readonly INavigationService navigationService;
        private readonly IStringsService stringsService;
        private readonly IToastService toastService;

        private bool loginButtonEnabled;

        public AtvLoginCodeController(IDevicesService devicesService, INavigationService navigationService,
            IStringsService stringsService, IToastService toastService)
        {
            this.devicesService = devicesService;
            this.navigationService = navigationService;
            this.stringsService = stringsService;
            this.toastService = toastService;
            Model.LoginCodeLength = LoginCodeLength;
            CheckLoginCodeCommand = new Command(async () => await LogInTvAsync());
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
        /// Has the server log in the TV that waits with the code and goes back; a code that no TV
        /// waits with is told in a toast.
        /// </summary>
        private async Task LogInTvAsync()
        {
            StartDataLoad(true);
            try
            {
                await devicesService.LogInTvAsync(Model.LoginCode).ConfigureAwait(false);
                toastService.ShowToast(stringsService.Format("sdk.loginOnTVDone"));
                await navigationService.GoBackAsync().ConfigureAwait(false);
            }
            catch (BackendException exception)
            {
                toastService.ShowToast(exception.Message);
            }
            finally
            {
                FinishDataLoad();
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
