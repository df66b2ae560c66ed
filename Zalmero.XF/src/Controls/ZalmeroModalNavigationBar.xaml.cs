/*
 * Navigation bar built as a StackLayout from compiled XAML, exposing a bindable Title string that
 * defaults to empty.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroModalNavigationBar : StackLayout
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(ZalmeroModalNavigationBar), defaultValue: string.Empty);
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set
            {
                // Ordinal comparison makes reassigning an identical title a no-op, so no value set
                // or change notification happens.
                if (string.Equals(Title, value, StringComparison.Ordinal))
                    return;
                SetValue(TitleProperty, value);
                // The caller member name supplies "Title" as the changed property.
                OnPropertyChanged();
            }
        }
        public ZalmeroModalNavigationBar()
        {
            InitializeComponent();
        }
    }
}
