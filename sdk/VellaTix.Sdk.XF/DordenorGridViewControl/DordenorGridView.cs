using Xamarin.Forms;

namespace VellaTix.Sdk.XF.DordenorGridViewControl
{
    public enum DordenorGridViewLayoutType
    {
        List,
        Grid
    }

    /// <summary>
    /// Scrolling tiles: a list (vertical, or horizontal when IsHorizontal) or a grid of
    /// MaxItemsPerRow columns, with the given spacing between tiles and padding around them.
    /// </summary>
    public class DordenorGridView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(DordenorGridView));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(DordenorGridView));

        public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create(
            nameof(ColumnSpacing), typeof(double), typeof(DordenorGridView), propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create(
            nameof(RowSpacing), typeof(double), typeof(DordenorGridView), propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty ContentPaddingProperty = BindableProperty.Create(
            nameof(ContentPadding), typeof(Thickness), typeof(DordenorGridView), default(Thickness));

        public static readonly BindableProperty LayoutTypeProperty = BindableProperty.Create(
            nameof(LayoutType), typeof(DordenorGridViewLayoutType), typeof(DordenorGridView), DordenorGridViewLayoutType.List, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty MaxItemsPerRowProperty = BindableProperty.Create(
            nameof(MaxItemsPerRow), typeof(int), typeof(DordenorGridView), 1, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty IsHorizontalProperty = BindableProperty.Create(
            nameof(IsHorizontal), typeof(bool), typeof(DordenorGridView), propertyChanged: OnLayoutChanged);

        private readonly CollectionView collectionView = new CollectionView();

        public DordenorGridView()
        {
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding(nameof(ItemsSource), source: this));
            collectionView.SetBinding(ItemsView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
            collectionView.SetBinding(MarginProperty, new Binding(nameof(ContentPadding), source: this));
            Content = collectionView;
            UpdateItemsLayout();
        }

        public System.Collections.IEnumerable ItemsSource
        {
            get => (System.Collections.IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public double ColumnSpacing
        {
            get => (double)GetValue(ColumnSpacingProperty);
            set => SetValue(ColumnSpacingProperty, value);
        }

        public double RowSpacing
        {
            get => (double)GetValue(RowSpacingProperty);
            set => SetValue(RowSpacingProperty, value);
        }

        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }

        public DordenorGridViewLayoutType LayoutType
        {
            get => (DordenorGridViewLayoutType)GetValue(LayoutTypeProperty);
            set => SetValue(LayoutTypeProperty, value);
        }

        public int MaxItemsPerRow
        {
            get => (int)GetValue(MaxItemsPerRowProperty);
            set => SetValue(MaxItemsPerRowProperty, value);
        }

        public bool IsHorizontal
        {
            get => (bool)GetValue(IsHorizontalProperty);
            set => SetValue(IsHorizontalProperty, value);
        }

        private static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue)
            => ((DordenorGridView)bindable).UpdateItemsLayout();

        private void UpdateItemsLayout()
        {
            var orientation = IsHorizontal ? ItemsLayoutOrientation.Horizontal : ItemsLayoutOrientation.Vertical;
            if (LayoutType == DordenorGridViewLayoutType.Grid)
            {
                collectionView.ItemsLayout = new GridItemsLayout(MaxItemsPerRow, orientation)
                {
                    HorizontalItemSpacing = ColumnSpacing,
                    VerticalItemSpacing = RowSpacing
                };
            }
            else
            {
                collectionView.ItemsLayout = new LinearItemsLayout(orientation)
                {
                    ItemSpacing = IsHorizontal ? ColumnSpacing : RowSpacing
                };
            }
        }
    }
}
