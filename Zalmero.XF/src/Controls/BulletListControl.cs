/*
 * Turns newline-separated text into a vertical stack of labels. Lines starting with '#' become
 * header labels, '-' lines become bulleted items, '*' lines become indented dash items, and any
 * other line is dropped. Setting FormattedText runs the change callback, which clears the children
 * and rebuilds them. The rebuild reads HeaderStyle, BulletTextStyle and BulletColor at that
 * moment, so changing them later does not restyle labels already built.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    public class BulletListControl : StackLayout
    {
        /// <summary>
        /// Optional style for each header label; null leaves the label's default look.
        /// </summary>
        public static readonly BindableProperty HeaderStyleProperty =
            BindableProperty.Create(nameof(HeaderStyle), typeof(Style), typeof(BulletListControl),
                                    null, BindingMode.OneWay);
        public Style HeaderStyle
        {
            get => (Style)GetValue(HeaderStyleProperty);
            set
            {
                // Skips storing and notifying when the same style is assigned again.
                if (Equals(HeaderStyle, value))
                {
                    return;
                }
                SetValue(HeaderStyleProperty, value);
                OnPropertyChanged(nameof(HeaderStyle));
            }
        }

        /// <summary>
        /// Optional style shared by both '-' and '*' item labels.
        /// </summary>
        public static readonly BindableProperty BulletTextStyleProperty =
            BindableProperty.Create(nameof(BulletTextStyle), typeof(Style), typeof(BulletListControl),
                                  null, BindingMode.OneWay);

        public Style BulletTextStyle
        {
            get => (Style)GetValue(BulletTextStyleProperty);
            set
            {
                if (Equals(BulletTextStyle, value))
                {
                    return;
                }
                SetValue(BulletTextStyleProperty, value);
                OnPropertyChanged(nameof(BulletTextStyle));
            }
        }

        /// <summary>
        /// Color of the bullet or dash span; defaults to red.
        /// </summary>
        public static readonly BindableProperty BulletColorProperty =
           BindableProperty.Create(nameof(BulletColor), typeof(Color), typeof(BulletListControl),
                                  Color.Red, BindingMode.OneWay);
        public Color BulletColor
        {
            get => (Color)GetValue(BulletColorProperty);
            set
            {
                if (BulletColor == value)
                {
                    return;
                }
                SetValue(BulletColorProperty, value);
                OnPropertyChanged(nameof(BulletColor));
            }
        }

        /// <summary>
        /// Only this property has a change callback, so only a new text rebuilds the children.
        /// </summary>
        public static readonly BindableProperty FormattedTextProperty =
            BindableProperty.Create(nameof(FormattedText), typeof(string), typeof(BulletListControl),
                                    string.Empty, BindingMode.OneWay,
                                    propertyChanged: FormattedTextPropertyChanged);
        private static void FormattedTextPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // A null text returns here and leaves the previously built children in place.
            if (!(newvalue is string newString))
            {
                return;
            }

            if (!(bindable is BulletListControl control))
            {
                return;
            }

            SetFormattedText(control, newString);
        }
        public string FormattedText
        {
            get => (string)GetValue(FormattedTextProperty);
            set
            {
                // Ordinal comparison, so a text differing only in letter case still counts as a
                // change.
                if (string.Equals(FormattedText, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetValue(FormattedTextProperty, value);
                OnPropertyChanged(nameof(FormattedText));
            }
        }

        private static void SetFormattedText(BulletListControl control, string inputText)
        {
            // Splits only on '\n'; an empty string gives one empty line, which matches no prefix
            // and leaves the control with no children.
            var lines = inputText.Split('\n').ToList();

            // Old labels are removed first, so each rebuild replaces the content rather than
            // appending to it.
            control.Children.Clear();

            foreach (string line in lines)
            {
                // Prefixes are checked in order and each line takes at most one branch; for
                // example, "-#x" becomes an item, not a header.
                if (line.StartsWith("#"))
                {
                    var header = new Label
                    {
                        Padding = new Thickness(0,8),
                        Text = line.TrimStart('#')
                    };

                    // Assigned only when a style is set, so a null style does not override the
                    // label's defaults.
                    if (control.HeaderStyle != null)
                    {
                        header.Style = control.HeaderStyle;
                    }

                    control.Children.Add(header);
                }
                else if (line.StartsWith("-"))
                {
                    var fs = new FormattedString();

                    // The first span holds the bold colored bullet and the second holds the item
                    // text in white.
                    fs.Spans.Add(new Span { Text = "•   ", ForegroundColor = control.BulletColor, FontAttributes = FontAttributes.Bold });
                    fs.Spans.Add(new Span { Text = line.TrimStart('-'), ForegroundColor = Color.White });

                    var listTextLabel = new Label
                    {
                        Padding = new Thickness(8,0),
                        FormattedText = fs
                    };

                    if (control.BulletTextStyle != null)
                    {
                        listTextLabel.Style = control.BulletTextStyle;
                    }

                    control.Children.Add(listTextLabel);
                }
                else if (line.StartsWith("*"))
                {
                    var fs = new FormattedString();

                    // Leading spaces indent the dash so '*' lines sit further in than '-' items.
                    fs.Spans.Add(new Span { Text = "     -  ", ForegroundColor = control.BulletColor, FontAttributes = FontAttributes.Bold });
                    fs.Spans.Add(new Span { Text = line.TrimStart('*'), ForegroundColor = Color.White });

                    var listTextLabel = new Label
                    {
                        Padding = new Thickness(8, 0),
                        FormattedText = fs
                    };

                    if (control.BulletTextStyle != null)
                    {
                        listTextLabel.Style = control.BulletTextStyle;
                    }
                    control.Children.Add(listTextLabel);
                }
            }
        }
    }
}
