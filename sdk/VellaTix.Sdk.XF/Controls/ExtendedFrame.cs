using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A frame whose shadow opacity the iOS renderer sets.
    /// </summary>
    public class ExtendedFrame : Frame
    {
        public static readonly BindableProperty IosShadowOpacityProperty = BindableProperty.Create(
            nameof(IosShadowOpacity), typeof(float), typeof(ExtendedFrame));

        public float IosShadowOpacity
        {
            get => (float)GetValue(IosShadowOpacityProperty);
            set => SetValue(IosShadowOpacityProperty, value);
        }
    }
}
