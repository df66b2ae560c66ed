/*
 * Draws progress as a two-column grid with no spacing. The fill BoxView sits in the first column,
 * and the column widths are star shares of the clamped Progress, so the first column's share of
 * the width is the filled part. SetFill recomputes the widths on each Progress change and once in
 * the constructor. ProgressColor reaches the fill only through a binding.
 */
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A bar whose first Progress part (0 to 1) is filled with ProgressColor.
    /// </summary>
    public class ProgressBarBoxView : Grid
    {
        public static readonly BindableProperty ProgressProperty = BindableProperty.Create(
            nameof(Progress), typeof(double), typeof(ProgressBarBoxView), propertyChanged: (b, o, n) => ((ProgressBarBoxView)b).SetFill());

        public static readonly BindableProperty ProgressColorProperty = BindableProperty.Create(
            nameof(ProgressColor), typeof(Color), typeof(ProgressBarBoxView), Color.Default);

        private readonly BoxView fill = new BoxView();

        public ProgressBarBoxView()
        {
            ColumnSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            fill.SetBinding(BoxView.ColorProperty, new Binding(nameof(ProgressColor), source: this));
            // Added without a column or row, so it lands in column 0 and its width follows that
            // column.
            Children.Add(fill);
            SetFill();
        }

        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public Color ProgressColor
        {
            get => (Color)GetValue(ProgressColorProperty);
            set => SetValue(ProgressColorProperty, value);
        }

        private void SetFill()
        {
            // Clamps to the range 0 to 1 so neither star weight goes negative. For example, 0.25
            // gives 0.25* and 0.75*, a quarter filled, and 1.4 becomes 1, giving 1* and 0*.
            var progress = Progress < 0 ? 0 : Progress > 1 ? 1 : Progress;
            ColumnDefinitions[0].Width = new GridLength(progress, GridUnitType.Star);
            ColumnDefinitions[1].Width = new GridLength(1 - progress, GridUnitType.Star);
        }
    }
}
