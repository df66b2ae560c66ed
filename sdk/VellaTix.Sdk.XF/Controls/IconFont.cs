/*
 * Shows one icon-font glyph chosen by platform and turns taps on the label into a command call.
 * Setting TextAndroid or TextIos calls SetPlatformText, which copies the running platform's value
 * into Text. The constructor adds a TapGestureRecognizer whose Command and CommandParameter are
 * bound to TapCommand and TapCommandParameter on this control.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A glyph of the icon font; each platform shows its own glyph, and a tap runs TapCommand.
    /// </summary>
    public class IconFont : Label
    {
        /// <summary>
        /// Both platform properties trigger the same refresh, and it copies the current platform's
        /// glyph into Text again. A change to the other platform's value therefore still rewrites
        /// Text with the current one.
        /// </summary>
        public static readonly BindableProperty TextAndroidProperty = BindableProperty.Create(
            nameof(TextAndroid), typeof(string), typeof(IconFont), propertyChanged: (b, o, n) => ((IconFont)b).SetPlatformText());

        public static readonly BindableProperty TextIosProperty = BindableProperty.Create(
            nameof(TextIos), typeof(string), typeof(IconFont), propertyChanged: (b, o, n) => ((IconFont)b).SetPlatformText());

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(IconFont));

        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(
            nameof(TapCommandParameter), typeof(object), typeof(IconFont));

        public IconFont()
        {
            var tap = new TapGestureRecognizer();
            // Bound with this control as source, so the recognizer follows TapCommand and its
            // parameter whenever they are set or rebound later.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TapCommand), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(TapCommandParameter), source: this));
            GestureRecognizers.Add(tap);
        }

        public string TextAndroid
        {
            get => (string)GetValue(TextAndroidProperty);
            set => SetValue(TextAndroidProperty, value);
        }

        public string TextIos
        {
            get => (string)GetValue(TextIosProperty);
            set => SetValue(TextIosProperty, value);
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

        /// <summary>
        /// Picks TextIos on iOS and TextAndroid on every other platform, so a UWP app, for example,
        /// gets the Android text.
        /// </summary>
        private void SetPlatformText()
        {
            var text = Device.RuntimePlatform == Device.iOS ? TextIos : TextAndroid;
            // A null glyph leaves Text as it was, so clearing a platform property does not blank
            // the label.
            if (text != null)
                Text = text;
        }
    }
}
