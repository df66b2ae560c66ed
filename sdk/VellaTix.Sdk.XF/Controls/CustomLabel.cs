using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A label whose line count is capped by MaxLines.
    /// </summary>
    public class CustomLabel : Label
    {
    }
}
