using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// An entry whose placeholder floats above the text once typed; the platform renderer draws it.
    /// </summary>
    public class FloatingLabel : Entry
    {
        public static readonly BindableProperty IsPasswordVisibilityButtonEnabledProperty = BindableProperty.Create(
            nameof(IsPasswordVisibilityButtonEnabled), typeof(bool), typeof(FloatingLabel));

        public bool IsPasswordVisibilityButtonEnabled
        {
            get => (bool)GetValue(IsPasswordVisibilityButtonEnabledProperty);
            set => SetValue(IsPasswordVisibilityButtonEnabledProperty, value);
        }
    }
}
