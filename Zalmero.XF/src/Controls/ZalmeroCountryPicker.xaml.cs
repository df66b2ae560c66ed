/*
 * Keeps an inner Label in step with a bindable Text property on this framed control. Whether Text
 * is set through the property or through a binding, the change reaches TextPropertyChanged, which
 * copies any non-empty value onto the Label.
 */
using System;
using VellaTix.Sdk.XF.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroCountryPicker : ExtendedFrame
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text",
                                                                                       returnType: typeof(string),
                                                                                       declaringType: typeof(ZalmeroCountryPicker),
                                                                                       defaultValue: string.Empty,
                                                                                       propertyChanged: TextPropertyChanged);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                // The comparison is ordinal, so "us" and "US" count as different values and both
                // get stored.
                if (string.Equals(Text, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TextProperty, value);
                OnPropertyChanged();
            }
        }

        public ZalmeroCountryPicker()
        {
            // This builds the XAML content, which includes the Label that TextPropertyChanged
            // writes to.
            InitializeComponent();
        }

        static void TextPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var textValue = (newvalue ?? string.Empty).ToString();
            // Null or empty text leaves the Label showing its previous value; for example, setting
            // "" after "France" keeps "France".
            if (string.IsNullOrEmpty(textValue))
            {
                return;
            }

            ((ZalmeroCountryPicker)bindable).Label.Text = textValue;
        }
    }
}
