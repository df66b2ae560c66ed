/*
 * Extends the stock button in three ways: a command that runs on Clicked, an optional icon-font
 * glyph used as its image, and a background scheme with two values. Changing FontIcon or
 * IsIconVisible rebuilds ImageSource through UpdateIcon. Changing ButtonStyle points
 * BackgroundColor at another application resource through UpdateButtonStyle. The constructor hooks
 * Clicked and applies the scheme once, because a bindable property's default value raises no
 * change callback.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Brand button. A tap runs TapCommand with TapCommandParameter; FontIcon is a glyph of the
    /// "IconFont" font, shown before the text while IsIconVisible is true.
    /// </summary>
    public class ZalmeroButton : Button
    {
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(
                nameof(TapCommand),
                typeof(ICommand),
                typeof(ZalmeroButton));

        public static readonly BindableProperty TapCommandParameterProperty =
            BindableProperty.Create(
                nameof(TapCommandParameter),
                typeof(object),
                typeof(ZalmeroButton));

        /// <summary>
        /// Only this property and IsIconVisible rebuild the icon. The glyph's colour is TextColor
        /// as read at that moment, so a later TextColor change leaves the icon's colour as it was
        /// until one of the two properties changes again.
        /// </summary>
        public static readonly BindableProperty FontIconProperty =
            BindableProperty.Create(
                nameof(FontIcon),
                typeof(string),
                typeof(ZalmeroButton),
                propertyChanged: (bindable, oldValue, newValue) => ((ZalmeroButton)bindable).UpdateIcon());

        /// <summary>
        /// The default is true, so a button given only a FontIcon shows it.
        /// </summary>
        public static readonly BindableProperty IsIconVisibleProperty =
            BindableProperty.Create(
                nameof(IsIconVisible),
                typeof(bool),
                typeof(ZalmeroButton),
                true,
                propertyChanged: (bindable, oldValue, newValue) => ((ZalmeroButton)bindable).UpdateIcon());

        public static readonly BindableProperty ButtonStyleProperty =
            BindableProperty.Create(
                nameof(ButtonStyle),
                typeof(ZalmeroButtonStyle),
                typeof(ZalmeroButton),
                ZalmeroButtonStyle.Main,
                propertyChanged: (bindable, oldValue, newValue) => ((ZalmeroButton)bindable).UpdateButtonStyle());

        public ZalmeroButton()
        {
            Clicked += OnClicked;
            // Main is the default scheme; a BackgroundColor set later replaces it.
            UpdateButtonStyle();
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            get => GetValue(TapCommandParameterProperty);
            set => SetValue(TapCommandParameterProperty, value);
        }

        public string FontIcon
        {
            get => (string)GetValue(FontIconProperty);
            set => SetValue(FontIconProperty, value);
        }

        public bool IsIconVisible
        {
            get => (bool)GetValue(IsIconVisibleProperty);
            set => SetValue(IsIconVisibleProperty, value);
        }

        public ZalmeroButtonStyle ButtonStyle
        {
            get => (ZalmeroButtonStyle)GetValue(ButtonStyleProperty);
            set => SetValue(ButtonStyleProperty, value);
        }

        /// <summary>
        /// If TapCommand is null, or its CanExecute returns false for the current
        /// TapCommandParameter, a tap does nothing here.
        /// </summary>
        private void OnClicked(object sender, System.EventArgs e)
        {
            var command = TapCommand;
            if (command?.CanExecute(TapCommandParameter) == true)
            {
                command.Execute(TapCommandParameter);
            }
        }

        private void UpdateIcon()
        {
            // A hidden or empty glyph clears ImageSource, so turning IsIconVisible off removes an
            // icon that was shown before.
            if (!IsIconVisible || string.IsNullOrEmpty(FontIcon))
            {
                ImageSource = null;
                return;
            }

            var icon = new FontImageSource { Glyph = FontIcon, Color = TextColor };
            // The font family comes from the application's "IconFont" resource. If there is no
            // current application, no such key, or a value that is not a string, FontFamily stays
            // unset.
            if (Application.Current?.Resources.TryGetValue("IconFont", out var fontFamily) == true)
            {
                icon.FontFamily = fontFamily as string;
            }

            ImageSource = icon;
        }

        private void UpdateButtonStyle()
        {
            // This sets a dynamic resource reference, so the colour follows later changes to the
            // resource's value. Every value except Main takes the secondary key.
            SetDynamicResource(BackgroundColorProperty,
                ButtonStyle == ZalmeroButtonStyle.Main ? "ColorPrimaryButtonBackground" : "ColorSecondaryButtonBackground");
        }
    }
}
