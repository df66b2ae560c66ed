/*
 * Wraps a horizontal DordenorGridView and forwards two of its own bindable properties to it
 * through bindings whose source is the control itself. ItemTemplate feeds the grid's ItemTemplate,
 * and CellHeight feeds the grid's HeightRequest. Setting either property on the control therefore
 * updates the grid.
 */
using Xamarin.Forms;
using VellaTix.Sdk.XF.DordenorGridViewControl;

namespace VellaTix.Sdk.XF.Tiles.RealmViewCells
{
    /// <summary>
    /// A horizontal row of tiles, CellHeight high, shown with ItemTemplate. The section's tiles are
    /// handed to NativeGridView.ItemsSource by the section pages.
    /// </summary>
    public class CarouselCellControl : ContentView
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselCellControl));

        /// <summary>
        /// The default of -1 reaches HeightRequest, where Forms reads it as no requested height, so
        /// the grid sizes itself until CellHeight is set.
        /// </summary>
        public static readonly BindableProperty CellHeightProperty = BindableProperty.Create(
            nameof(CellHeight), typeof(double), typeof(CarouselCellControl), -1d);

        public CarouselCellControl()
        {
            NativeGridView = new DordenorGridView { IsHorizontal = true };
            NativeGridView.SetBinding(DordenorGridView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
            NativeGridView.SetBinding(HeightRequestProperty, new Binding(nameof(CellHeight), source: this));
            Content = NativeGridView;
        }

        public DordenorGridView NativeGridView { get; }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public double CellHeight
        {
            get => (double)GetValue(CellHeightProperty);
            set => SetValue(CellHeightProperty, value);
        }
    }
}
