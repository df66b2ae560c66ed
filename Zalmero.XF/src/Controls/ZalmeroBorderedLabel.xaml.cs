/*
 * A bordered text control that keeps its Text bindable property, two-way by default, in step with
 * an inner label through a static change callback. The setter skips values ordinally equal to the
 * current one before storing them and raising PropertyChanged.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroBorderedLabel : VellaTix.Sdk.XF.Controls.ExtendedFrame
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(ZalmeroBorderedLabel), string.Empty, BindingMode.TwoWay,
            propertyChanged: TextPropertyChanged);

        private static void TextPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // A null value becomes an empty string, so the label never receives null.
            var text = (newvalue ?? string.Empty).ToString();

            var view = (ZalmeroBorderedLabel)bindable;
            view.Label.Text = text;
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                // The comparison is ordinal, so "abc" to "ABC" still counts as a change.
                if (string.Equals(Text, value, System.StringComparison.Ordinal))
                    return;

                SetValue(TextProperty, value);
                OnPropertyChanged();
            }
        }

        public ZalmeroBorderedLabel()
        {
            InitializeComponent();
        }

    }
}
