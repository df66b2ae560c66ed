/*
 * Holds the change-PIN form: the old and new PIN, whether the new PIN is valid, and the message to
 * show. Each value is stored through the base class's Set.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The change parental PIN form.
    /// </summary>
    public class PinChangeModel : BaseModel
    {
        private string oldPin;
        private string newPin;
        /// <summary>
        /// Starts false and reflects only the last value assigned; it is not derived from NewPin
        /// here.
        /// </summary>
        private bool isNewPinValid;
        private string validationMessage;

        public string OldPin
        {
            get => oldPin;
            set => Set(ref oldPin, value);
        }

        public string NewPin
        {
            get => newPin;
            set => Set(ref newPin, value);
        }

        public bool IsNewPinValid
        {
            get => isNewPinValid;
            set => Set(ref isNewPinValid, value);
        }

        public string ValidationMessage
        {
            get => validationMessage;
            set => Set(ref validationMessage, value);
        }
    }
}
