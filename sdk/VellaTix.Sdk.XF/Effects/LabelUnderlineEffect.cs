using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Effects
{
    /// <summary>
    /// Underlines a label's text; the platform effect exported as "VellaTix.LabelUnderlineEffect"
    /// does the drawing.
    /// </summary>
    public class LabelUnderlineEffect : RoutingEffect
    {
        public LabelUnderlineEffect() : base("VellaTix.LabelUnderlineEffect")
        {
        }
    }
}
