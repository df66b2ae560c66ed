/*
 * Builds a one-row, three-column grid holding a left button, a centred title label and a right
 * button. The buttons' commands, texts and visibility, the right button's enabled state and the
 * title text are exposed as bindable properties of the bar. Every child binds to those properties
 * with the bar as source, so a page sets or binds values on the bar only and the children follow.
 * Taps reach the page only through CommandLeftButton and CommandRightButton.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// An iOS-style bar drawn in the page: a left and a right text button around a title.
    /// </summary>
    public class NavigationBarControlIos : Grid
    {
        public static readonly BindableProperty CommandLeftButtonProperty = BindableProperty.Create(
            nameof(CommandLeftButton), typeof(ICommand), typeof(NavigationBarControlIos));

        public static readonly BindableProperty CommandRightButtonProperty = BindableProperty.Create(
            nameof(CommandRightButton), typeof(ICommand), typeof(NavigationBarControlIos));

        public static readonly BindableProperty TextLeftButtonProperty = BindableProperty.Create(
            nameof(TextLeftButton), typeof(string), typeof(NavigationBarControlIos));

        public static readonly BindableProperty TextRightButtonProperty = BindableProperty.Create(
            nameof(TextRightButton), typeof(string), typeof(NavigationBarControlIos));

        public static readonly BindableProperty TextTitleProperty = BindableProperty.Create(
            nameof(TextTitle), typeof(string), typeof(NavigationBarControlIos));

        /// <summary>
        /// Defaults to true, so the left button shows unless the page turns it off. The right one
        /// works the same way.
        /// </summary>
        public static readonly BindableProperty IsVisibleLeftButtonProperty = BindableProperty.Create(
            nameof(IsVisibleLeftButton), typeof(bool), typeof(NavigationBarControlIos), true);

        public static readonly BindableProperty IsVisibleRightButtonProperty = BindableProperty.Create(
            nameof(IsVisibleRightButton), typeof(bool), typeof(NavigationBarControlIos), true);

        /// <summary>
        /// Only the right button has its own enabled switch. The left one's enabled state comes
        /// from its command's CanExecute alone.
        /// </summary>
        public static readonly BindableProperty IsEnabledRightButtonProperty = BindableProperty.Create(
            nameof(IsEnabledRightButton), typeof(bool), typeof(NavigationBarControlIos), true);

        public NavigationBarControlIos()
        {
            // The Auto columns size to each button and the Star middle column takes the rest. With
            // unequal button widths, the title is centred in the remaining space, not on the whole
            // bar.
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var left = new Button();
            left.SetBinding(Button.CommandProperty, new Binding(nameof(CommandLeftButton), source: this));
            left.SetBinding(Button.TextProperty, new Binding(nameof(TextLeftButton), source: this));
            // IsVisibleProperty here is the inherited VisualElement property, and the binding is
            // set on the button, not on the bar.
            left.SetBinding(IsVisibleProperty, new Binding(nameof(IsVisibleLeftButton), source: this));
            // Children.Add(view, left, top) places the button at column 0, row 0. The title and
            // right button follow at columns 1 and 2.
            Children.Add(left, 0, 0);

            var title = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
            title.SetBinding(Label.TextProperty, new Binding(nameof(TextTitle), source: this));
            Children.Add(title, 1, 0);

            var right = new Button();
            right.SetBinding(Button.CommandProperty, new Binding(nameof(CommandRightButton), source: this));
            right.SetBinding(Button.TextProperty, new Binding(nameof(TextRightButton), source: this));
            right.SetBinding(IsVisibleProperty, new Binding(nameof(IsVisibleRightButton), source: this));
            // Enabled is bound separately from the command. When a command is set, Xamarin.Forms
            // also keeps the button disabled while the command's CanExecute returns false.
            right.SetBinding(IsEnabledProperty, new Binding(nameof(IsEnabledRightButton), source: this));
            Children.Add(right, 2, 0);
        }

        public ICommand CommandLeftButton
        {
            get => (ICommand)GetValue(CommandLeftButtonProperty);
            set => SetValue(CommandLeftButtonProperty, value);
        }

        public ICommand CommandRightButton
        {
            get => (ICommand)GetValue(CommandRightButtonProperty);
            set => SetValue(CommandRightButtonProperty, value);
        }

        public string TextLeftButton
        {
            get => (string)GetValue(TextLeftButtonProperty);
            set => SetValue(TextLeftButtonProperty, value);
        }

        public string TextRightButton
        {
            get => (string)GetValue(TextRightButtonProperty);
            set => SetValue(TextRightButtonProperty, value);
        }

        public string TextTitle
        {
            get => (string)GetValue(TextTitleProperty);
            set => SetValue(TextTitleProperty, value);
        }

        public bool IsVisibleLeftButton
        {
            get => (bool)GetValue(IsVisibleLeftButtonProperty);
            set => SetValue(IsVisibleLeftButtonProperty, value);
        }

        public bool IsVisibleRightButton
        {
            get => (bool)GetValue(IsVisibleRightButtonProperty);
            set => SetValue(IsVisibleRightButtonProperty, value);
        }

        public bool IsEnabledRightButton
        {
            get => (bool)GetValue(IsEnabledRightButtonProperty);
            set => SetValue(IsEnabledRightButtonProperty, value);
        }
    }
}
