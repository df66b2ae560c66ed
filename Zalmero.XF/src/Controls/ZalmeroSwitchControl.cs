/*
 * Draws two labels of equal width side by side and colours them from SelectedItemNumber,
 * PrimaryColor and SecondaryColor. Each label's text is bound to this control's own FirstLabelText
 * or SecondLabelText, and a tap on a label calls SelectItem with that label's fixed number. A
 * change to either colour or to the number, whether from a tap, from code or from a binding, goes
 * through OnAppearanceChanged to UpdateColors. Only a tap runs the command.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Two-item switch. Items are numbered from 1: item 1 shows FirstLabelText and item 2
    /// SecondLabelText. The selected item is drawn in PrimaryColor with SecondaryColor text, the
    /// other the other way round. A tap on the unselected item selects it and runs
    /// SelectedItemChanged with the item's number.
    /// </summary>
    public class ZalmeroSwitchControl : Grid
    {
        public static readonly BindableProperty FirstLabelTextProperty =
            BindableProperty.Create(
                nameof(FirstLabelText),
                typeof(string),
                typeof(ZalmeroSwitchControl));

        public static readonly BindableProperty SecondLabelTextProperty =
            BindableProperty.Create(
                nameof(SecondLabelText),
                typeof(string),
                typeof(ZalmeroSwitchControl));

        public static readonly BindableProperty PrimaryColorProperty =
            BindableProperty.Create(
                nameof(PrimaryColor),
                typeof(Color),
                typeof(ZalmeroSwitchControl),
                Color.Default,
                propertyChanged: OnAppearanceChanged);

        public static readonly BindableProperty SecondaryColorProperty =
            BindableProperty.Create(
                nameof(SecondaryColor),
                typeof(Color),
                typeof(ZalmeroSwitchControl),
                Color.Default,
                propertyChanged: OnAppearanceChanged);

        public static readonly BindableProperty SelectedItemChangedProperty =
            BindableProperty.Create(
                nameof(SelectedItemChanged),
                typeof(ICommand),
                typeof(ZalmeroSwitchControl));

        /// <summary>
        /// The default is 1, so item 1 is selected until told otherwise. The number is not
        /// range-checked, and any value other than 1, such as 0 or 3, draws item 2 as selected.
        /// </summary>
        public static readonly BindableProperty SelectedItemNumberProperty =
            BindableProperty.Create(
                nameof(SelectedItemNumber),
                typeof(int),
                typeof(ZalmeroSwitchControl),
                1,
                propertyChanged: OnAppearanceChanged);

        /// <summary>
        /// Both labels are created in the constructor before UpdateColors first runs. UpdateColors
        /// reads both, so that order must hold.
        /// </summary>
        private readonly Label firstLabel;
        private readonly Label secondLabel;

        public ZalmeroSwitchControl()
        {
            ColumnSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // Two Star columns share the width evenly, so each item gets half.
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            firstLabel = CreateItemLabel(1, nameof(FirstLabelText));
            secondLabel = CreateItemLabel(2, nameof(SecondLabelText));
            Children.Add(firstLabel, 0, 0);
            Children.Add(secondLabel, 1, 0);

            // This call is needed because default values raise no propertyChanged. Without it, the
            // labels would keep their stock colours until a colour or the number changed.
            UpdateColors();
        }

        public string FirstLabelText
        {
            get => (string)GetValue(FirstLabelTextProperty);
            set => SetValue(FirstLabelTextProperty, value);
        }

        public string SecondLabelText
        {
            get => (string)GetValue(SecondLabelTextProperty);
            set => SetValue(SecondLabelTextProperty, value);
        }

        public Color PrimaryColor
        {
            get => (Color)GetValue(PrimaryColorProperty);
            set => SetValue(PrimaryColorProperty, value);
        }

        public Color SecondaryColor
        {
            get => (Color)GetValue(SecondaryColorProperty);
            set => SetValue(SecondaryColorProperty, value);
        }

        public ICommand SelectedItemChanged
        {
            get => (ICommand)GetValue(SelectedItemChangedProperty);
            set => SetValue(SelectedItemChangedProperty, value);
        }

        public int SelectedItemNumber
        {
            get => (int)GetValue(SelectedItemNumberProperty);
            set => SetValue(SelectedItemNumberProperty, value);
        }

        private Label CreateItemLabel(int itemNumber, string textPropertyName)
        {
            var label = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            // The source is this control, so the label follows the named property rather than the
            // BindingContext.
            label.SetBinding(Label.TextProperty, new Binding(textPropertyName, source: this));

            var tap = new TapGestureRecognizer();
            // The lambda captures itemNumber, so label 1 always selects 1 and label 2 always
            // selects 2.
            tap.Tapped += (sender, e) => SelectItem(itemNumber);
            label.GestureRecognizers.Add(tap);
            return label;
        }

        private void SelectItem(int itemNumber)
        {
            // A tap on the item that is already selected returns here, so a repeated tap never
            // runs the command.
            if (SelectedItemNumber == itemNumber)
            {
                return;
            }

            // Setting the number first recolours the labels through OnAppearanceChanged, so the
            // command runs with the new selection already drawn. For example, with the number at
            // 3, a tap on item 2 finds that 3 differs from 2, sets the number to 2 and passes 2 to
            // the command.
            SelectedItemNumber = itemNumber;
            var command = SelectedItemChanged;
            if (command?.CanExecute(itemNumber) == true)
            {
                command.Execute(itemNumber);
            }
        }

        private static void OnAppearanceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ZalmeroSwitchControl)bindable).UpdateColors();
        }

        private void UpdateColors()
        {
            // The grid behind the labels takes SecondaryColor, the same colour as the unselected
            // label's background.
            BackgroundColor = SecondaryColor;
            var firstSelected = SelectedItemNumber == 1;
            firstLabel.BackgroundColor = firstSelected ? PrimaryColor : SecondaryColor;
            firstLabel.TextColor = firstSelected ? SecondaryColor : PrimaryColor;
            secondLabel.BackgroundColor = firstSelected ? SecondaryColor : PrimaryColor;
            secondLabel.TextColor = firstSelected ? PrimaryColor : SecondaryColor;
        }
    }
}
