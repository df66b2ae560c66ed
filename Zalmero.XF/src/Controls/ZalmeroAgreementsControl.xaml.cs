/*
 * Shows one agreement with a description and a checked state, and turns a tap into a toggle plus a
 * command call. Description, Model, IsChecked and TapCommand are bindable properties. Their
 * setters return early on an unchanged value; otherwise they store through SetValue and raise
 * PropertyChanged. The OnTapped handler flips IsChecked and then passes Model to TapCommand.
 */
using System;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAgreementsControl
    {
        /// <summary>
        /// Defaults to an empty string, so Description reads "" rather than null until it is set.
        /// </summary>
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(ZalmeroAgreementsControl), string.Empty);

        public static readonly BindableProperty ModelProperty = BindableProperty.Create(nameof(Model), typeof(AgreementModel), typeof(ZalmeroAgreementsControl));

        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(ZalmeroAgreementsControl), false);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(ZalmeroAgreementsControl));

        /// <summary>
        /// Bindings write through SetValue directly, so this setter's equality check runs only when
        /// code assigns the property.
        /// </summary>
        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set
            {
                // Ordinal comparison treats "Terms" and "terms" as different, so a change of case
                // alone still stores the new text.
                if (string.Equals(Description, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(DescriptionProperty, value);
                OnPropertyChanged(nameof(Description));
            }
        }

        public AgreementModel Model
        {
            get => (AgreementModel)GetValue(ModelProperty);
            set
            {
                if (Equals(Model, value))
                {
                    return;
                }

                SetValue(ModelProperty, value);
                OnPropertyChanged(nameof(Model));
            }
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set
            {
                if (IsChecked == value)
                {
                    return;
                }

                SetValue(IsCheckedProperty, value);
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set
            {
                if (Equals(TapCommand, value))
                {
                    return;
                }

                SetValue(TapCommandProperty, value);
                OnPropertyChanged(nameof(TapCommand));
            }
        }

        public ZalmeroAgreementsControl()
        {
            InitializeComponent();
        }

        void OnTapped(object sender, EventArgs e)
        {
            // The toggle happens before the command runs, and it happens even when TapCommand is
            // null, so every tap flips the check mark.
            IsChecked = !IsChecked;
            // The command receives Model rather than the new IsChecked value.
            TapCommand?.Execute(Model);
        }
    }
}
