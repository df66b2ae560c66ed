using System.Collections.Generic;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Helpers
{
    /// <summary>
    /// Colours keyed by their resource name.
    /// </summary>
    public class ColorsDictionary : Dictionary<string, Color>
    {
    }
}
