using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A button whose text the platform renderer shows in DisabledButtonTextColor while disabled.
    /// </summary>
    public class ExtendedButton : Button
    {
        public static readonly BindableProperty DisabledButtonTextColorProperty = BindableProperty.Create(
            nameof(DisabledButtonTextColor), typeof(Color), typeof(ExtendedButton), Color.Default);

        public Color DisabledButtonTextColor
        {
            get => (Color)GetValue(DisabledButtonTextColorProperty);
            set => SetValue(DisabledButtonTextColorProperty, value);
        }
    }
}
