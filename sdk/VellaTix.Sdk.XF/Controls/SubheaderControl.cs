/*
 * Stacks a divider, a label and a second divider with no spacing between them. The label's text
 * and style and each divider's visibility are bound to the control's own properties. CreateBorder
 * makes both dividers and takes the name of the property that shows or hides each one. Divider
 * colour comes from the ColorDivider dynamic resource, not from a property.
 */
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A section header: its text in HeaderStyle between optional top and bottom divider lines.
    /// </summary>
    public class SubheaderControl : StackLayout
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(SubheaderControl));

        public static readonly BindableProperty HeaderStyleProperty = BindableProperty.Create(
            nameof(HeaderStyle), typeof(Style), typeof(SubheaderControl));

        public static readonly BindableProperty IsTopBorderVisibleProperty = BindableProperty.Create(
            nameof(IsTopBorderVisible), typeof(bool), typeof(SubheaderControl), true);

        public static readonly BindableProperty IsBottomBorderVisibleProperty = BindableProperty.Create(
            nameof(IsBottomBorderVisible), typeof(bool), typeof(SubheaderControl), true);

        public SubheaderControl()
        {
            // Zero spacing keeps the 1-unit dividers flush against the label.
            Spacing = 0;
            // The order of adds is the visual order from top to bottom: top divider, label, bottom
            // divider.
            Children.Add(CreateBorder(nameof(IsTopBorderVisible)));
            var label = new Label();
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            // Style is bound rather than set, so swapping HeaderStyle restyles the label at once.
            label.SetBinding(StyleProperty, new Binding(nameof(HeaderStyle), source: this));
            Children.Add(label);
            Children.Add(CreateBorder(nameof(IsBottomBorderVisible)));
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Style HeaderStyle
        {
            get => (Style)GetValue(HeaderStyleProperty);
            set => SetValue(HeaderStyleProperty, value);
        }

        public bool IsTopBorderVisible
        {
            get => (bool)GetValue(IsTopBorderVisibleProperty);
            set => SetValue(IsTopBorderVisibleProperty, value);
        }

        public bool IsBottomBorderVisible
        {
            get => (bool)GetValue(IsBottomBorderVisibleProperty);
            set => SetValue(IsBottomBorderVisibleProperty, value);
        }

        /// <summary>
        /// visibilityPath must name a bool property on this control, such as
        /// nameof(IsTopBorderVisible). The binding resolves it against this control, not the
        /// BindingContext.
        /// </summary>
        private BoxView CreateBorder(string visibilityPath)
        {
            var border = new BoxView { HeightRequest = 1 };
            // As a dynamic resource, the colour updates if the app replaces ColorDivider at
            // runtime.
            border.SetDynamicResource(BoxView.ColorProperty, "ColorDivider");
            border.SetBinding(IsVisibleProperty, new Binding(visibilityPath, source: this));
            return border;
        }
    }
}
