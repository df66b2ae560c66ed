/*
 * Shows one view per item of a bound collection in a Grid inside a ScrollView, placing each view
 * in a row and column computed from its index. Setting ItemsSource or ItemTemplate rebuilds every
 * view. An observable source is followed: appended items only add views, and any other change
 * rebuilds them all. Layout properties re-place the existing views without rebuilding them, and
 * views exist only once both ItemsSource and ItemTemplate are set, in either order.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.DordenorGridViewControl
{
    /// <summary>
    /// List places one item per row, or per column when horizontal; Grid places MaxItemsPerRow
    /// items per line.
    /// </summary>
    public enum DordenorGridViewLayoutType
    {
        List,
        Grid
    }

    /// <summary>
    /// Scrolling tiles: a list (vertical, or horizontal when IsHorizontal) or a grid of
    /// MaxItemsPerRow columns, with the given spacing between tiles and padding around them. It
    /// builds one view per item of ItemsSource from ItemTemplate and follows the collection's
    /// changes; LoadMoreCommand runs when the user scrolls to the end.
    /// </summary>
    public class DordenorGridView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(DordenorGridView), propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(DordenorGridView), propertyChanged: (bindable, oldValue, newValue) => ((DordenorGridView)bindable).CreateItems());

        /// <summary>
        /// This and the other layout properties call UpdateItemsLayout, which copies the spacing to
        /// the grid and re-places every view.
        /// </summary>
        public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create(
            nameof(ColumnSpacing), typeof(double), typeof(DordenorGridView), propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create(
            nameof(RowSpacing), typeof(double), typeof(DordenorGridView), propertyChanged: OnLayoutChanged);

        /// <summary>
        /// Has no change handler: the constructor binds it to the scroll view's Margin, so the
        /// padding lies outside the scrolled area.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty = BindableProperty.Create(
            nameof(ContentPadding), typeof(Thickness), typeof(DordenorGridView), default(Thickness));

        public static readonly BindableProperty LayoutTypeProperty = BindableProperty.Create(
            nameof(LayoutType), typeof(DordenorGridViewLayoutType), typeof(DordenorGridView), DordenorGridViewLayoutType.List, propertyChanged: OnLayoutChanged);

        /// <summary>
        /// Read only in Grid layout; values below 1 are treated as 1.
        /// </summary>
        public static readonly BindableProperty MaxItemsPerRowProperty = BindableProperty.Create(
            nameof(MaxItemsPerRow), typeof(int), typeof(DordenorGridView), 1, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty IsHorizontalProperty = BindableProperty.Create(
            nameof(IsHorizontal), typeof(bool), typeof(DordenorGridView), propertyChanged: OnLayoutChanged);

        /// <summary>
        /// Runs with a null parameter on each Scrolled event at the end, so CanExecute(null) is
        /// what stops repeated loads.
        /// </summary>
        public static readonly BindableProperty LoadMoreCommandProperty = BindableProperty.Create(
            nameof(LoadMoreCommand), typeof(ICommand), typeof(DordenorGridView));

        private readonly ScrollView scrollView = new ScrollView();
        /// <summary>
        /// Its Children are in item order, and a view's index there is the index its row and column
        /// are computed from.
        /// </summary>
        private readonly Grid itemsGrid = new Grid();

        public DordenorGridView()
        {
            scrollView.SetBinding(MarginProperty, new Binding(nameof(ContentPadding), source: this));
            scrollView.Content = itemsGrid;
            scrollView.Scrolled += OnScrolled;
            Content = scrollView;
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

        public ICommand LoadMoreCommand
        {
            get => (ICommand)GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        /// <summary>
        /// Scrolls to the view of the item at the index.
        /// </summary>
        public void ScrollTo(int index)
        {
            // An index past the last built view does nothing; the animated scroll is started and
            // not awaited.
            if (index < itemsGrid.Children.Count)
                scrollView.ScrollToAsync(itemsGrid.Children[index], ScrollToPosition.Start, true);
        }

        private static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue)
            => ((DordenorGridView)bindable).UpdateItemsLayout();

        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gridView = (DordenorGridView)bindable;
            // Unhooking the old collection stops its later changes from rebuilding this view.
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= gridView.OnCollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += gridView.OnCollectionChanged;
            // A source that raises no change events is still shown, but later changes to it are
            // not.
            gridView.CreateItems();
        }

        /// <summary>
        /// With five views, an Add at index 5 appends views for the new items; an Add at index 2, a
        /// removal or a reset rebuilds them all, since every later view's cell would shift.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added at the end get their views; any other change builds the views again.
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex == itemsGrid.Children.Count && ItemTemplate != null)
            {
                foreach (var item in e.NewItems)
                    AddItemView(item);
            }
            else
            {
                CreateItems();
            }
        }

        private void CreateItems()
        {
            // Clearing first means a null source or template leaves the grid empty rather than
            // showing stale views.
            itemsGrid.Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;
            foreach (var item in ItemsSource.Cast<object>().ToList())
                AddItemView(item);
        }

        private void AddItemView(object item)
        {
            // A DataTemplateSelector picks a template for each item, with this view as the
            // container.
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            var content = template.CreateContent();
            // A ViewCell template gives its View; any other content must itself be a View, or the
            // cast fails.
            var view = content is ViewCell cell ? cell.View : (View)content;
            view.BindingContext = item;
            // The count before Add is the new view's index, so the view takes the next free cell.
            PlaceItemView(view, itemsGrid.Children.Count);
            itemsGrid.Children.Add(view);
        }

        /// <summary>
        /// A list puts one item in each row (each column when horizontal), a grid MaxItemsPerRow.
        /// </summary>
        private void PlaceItemView(View view, int index)
        {
            // Example: with Grid and MaxItemsPerRow 3, index 7 goes to row 2, column 1 when
            // vertical and to row 1, column 2 when horizontal.
            var itemsPerLine = LayoutType == DordenorGridViewLayoutType.Grid ? System.Math.Max(1, MaxItemsPerRow) : 1;
            Grid.SetRow(view, IsHorizontal ? index % itemsPerLine : index / itemsPerLine);
            Grid.SetColumn(view, IsHorizontal ? index / itemsPerLine : index % itemsPerLine);
        }

        private void UpdateItemsLayout()
        {
            scrollView.Orientation = IsHorizontal ? ScrollOrientation.Horizontal : ScrollOrientation.Vertical;
            itemsGrid.ColumnSpacing = ColumnSpacing;
            itemsGrid.RowSpacing = RowSpacing;
            // Every view is re-placed because its cell depends on LayoutType, MaxItemsPerRow and
            // IsHorizontal.
            for (var i = 0; i < itemsGrid.Children.Count; i++)
                PlaceItemView(itemsGrid.Children[i], i);
        }

        private void OnScrolled(object sender, ScrolledEventArgs e)
        {
            // The end counts as reached once the offset covers the content size minus the
            // viewport: content 2000 high in an 800-high view is at the end from ScrollY 1200.
            var isAtEnd = IsHorizontal
                ? e.ScrollX >= scrollView.ContentSize.Width - scrollView.Width
                : e.ScrollY >= scrollView.ContentSize.Height - scrollView.Height;
            if (isAtEnd && LoadMoreCommand?.CanExecute(null) == true)
                LoadMoreCommand.Execute(null);
        }
    }
}
