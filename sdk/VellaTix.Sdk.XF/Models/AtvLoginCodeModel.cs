/*
 * Holds a login code and a length for binding, each written through BaseModel's Set; nothing here
 * checks LoginCode against LoginCodeLength.
 */
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The code that logs a TV in.
    /// </summary>
    public class AtvLoginCodeModel : BaseModel
    {
        private string loginCode;
        private int loginCodeLength;

        public string LoginCode
        {
            get => loginCode;
            set => Set(ref loginCode, value);
        }

        public int LoginCodeLength
        {
            get => loginCodeLength;
            set => Set(ref loginCodeLength, value);
        }
    }
}
