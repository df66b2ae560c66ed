/*
 * Wraps a ZalmeroEntry in password mode and a tappable lock glyph in a two-column grid. The grid's
 * own Text, Placeholder and Keyboard are bound into the inner entry, with Text bound both ways, so
 * a page binds to the grid and never touches the entry. Every text change in the entry, whether
 * typed or pushed in through the binding, runs TextChangedCommand. A tap on the glyph flips the
 * entry's IsPassword and the glyph's opacity.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Password field: a ZalmeroEntry in "ZalmeroEntryStyle" that hides its text, with a lock icon
    /// beside it that shows or hides the text on tap. Every text change runs TextChangedCommand with
    /// the new text.
    /// </summary>
    public class ZalmeroEntryWithToggle : Grid
    {
        /// <summary>
        /// Text is two-way by default, so a page's binding receives typed text without naming a
        /// mode.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(
                nameof(Text),
                typeof(string),
                typeof(ZalmeroEntryWithToggle),
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(
                nameof(Placeholder),
                typeof(string),
                typeof(ZalmeroEntryWithToggle));

        public static readonly BindableProperty KeyboardProperty =
            BindableProperty.Create(
                nameof(Keyboard),
                typeof(Keyboard),
                typeof(ZalmeroEntryWithToggle),
                Keyboard.Default);

        public static readonly BindableProperty TextChangedCommandProperty =
            BindableProperty.Create(
                nameof(TextChangedCommand),
                typeof(ICommand),
                typeof(ZalmeroEntryWithToggle));

        /// <summary>
        /// Both children are built once in the constructor and are reachable only through this
        /// control.
        /// </summary>
        private readonly ZalmeroEntry entry;
        private readonly Label toggle;

        public ZalmeroEntryWithToggle()
        {
            ColumnSpacing = 0;
            // The entry's Star column takes all the width that the glyph's Auto column leaves.
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            entry = new ZalmeroEntry { IsPassword = true, VerticalOptions = LayoutOptions.Center };
            // This is a dynamic resource, so the entry restyles if that resource is replaced.
            entry.SetDynamicResource(StyleProperty, "ZalmeroEntryStyle");
            // The source is this control, not the BindingContext, so the entry mirrors the grid's
            // own properties whatever binding context a page gives it.
            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(Placeholder), source: this));
            entry.SetBinding(InputView.KeyboardProperty, new Binding(nameof(Keyboard), source: this));
            entry.TextChanged += OnEntryTextChanged;
            Children.Add(entry, 0, 0);

            // Thickness(12, 0) pads 12 units on the left and right and none above or below, which
            // widens the tappable area around the glyph.
            toggle = new Label
            {
                Padding = new Thickness(12, 0),
                FontSize = 20,
                VerticalOptions = LayoutOptions.Center
            };
            toggle.SetDynamicResource(Label.FontFamilyProperty, "IconFont");
            toggle.SetDynamicResource(Label.TextProperty, "FontIconZalmeroLock");
            toggle.SetDynamicResource(Label.TextColorProperty, "ColorText");
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => TogglePasswordVisibility();
            toggle.GestureRecognizers.Add(tap);
            Children.Add(toggle, 1, 0);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }

        public ICommand TextChangedCommand
        {
            get => (ICommand)GetValue(TextChangedCommandProperty);
            set => SetValue(TextChangedCommandProperty, value);
        }

        private void TogglePasswordVisibility()
        {
            // The entry starts with IsPassword true and the glyph at opacity 1, so the first tap
            // reveals the text and sets the glyph's opacity to 0.5.
            entry.IsPassword = !entry.IsPassword;
            // The icon is dimmed while the text is shown.
            toggle.Opacity = entry.IsPassword ? 1 : 0.5;
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var command = TextChangedCommand;
            // The command receives the text after the change. A null command, or CanExecute
            // returning false for that text, skips the call.
            if (command?.CanExecute(e.NewTextValue) == true)
            {
                command.Execute(e.NewTextValue);
            }
        }
    }
}
