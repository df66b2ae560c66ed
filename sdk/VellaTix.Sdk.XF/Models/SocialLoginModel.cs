using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// A social sign-in button (Facebook, Google).
    /// </summary>
    public class SocialLoginModel : BaseModel
    {
        private bool isButtonEnabled = true;

        public bool IsButtonEnabled
        {
            get => isButtonEnabled;
            set => Set(ref isButtonEnabled, value);
        }
    }
}
