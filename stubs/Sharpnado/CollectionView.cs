// Stand-in for Sharpnado.CollectionView.RenderedViews.CollectionView: a scrolling vertical list that
// builds one view per item of ItemsSource from ItemTemplate (a DataTemplate of a ViewCell or a View),
// follows the collection's changes and keeps CurrentIndex, the index of the current item.
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Sharpnado.CollectionView.RenderedViews
{
	public class CollectionView : ContentView
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
			nameof(ItemsSource), typeof(IEnumerable), typeof(CollectionView), propertyChanged: OnItemsSourceChanged);

		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
			nameof(ItemTemplate), typeof(DataTemplate), typeof(CollectionView),
			propertyChanged: (bindable, oldValue, newValue) => ((CollectionView)bindable).CreateItems());

		public static readonly BindableProperty ItemHeightProperty = BindableProperty.Create(
			nameof(ItemHeight), typeof(double), typeof(CollectionView), -1d,
			propertyChanged: (bindable, oldValue, newValue) => ((CollectionView)bindable).CreateItems());

		public static readonly BindableProperty CollectionPaddingProperty = BindableProperty.Create(
			nameof(CollectionPadding), typeof(Thickness), typeof(CollectionView), default(Thickness),
			propertyChanged: (bindable, oldValue, newValue) => ((CollectionView)bindable).itemsLayout.Padding = (Thickness)newValue);

		/// <summary>
		/// Nothing in this stub changes CurrentIndex as the list scrolls, unlike Sharpnado's view,
		/// which updates it.
		/// </summary>
		public static readonly BindableProperty CurrentIndexProperty = BindableProperty.Create(
			nameof(CurrentIndex), typeof(int), typeof(CollectionView), -1, BindingMode.TwoWay);

		/// <summary>
		/// This stub builds every item's view at once into this stack inside a plain scroll view,
		/// whereas Sharpnado renders the list natively and recycles item views.
		/// </summary>
		readonly StackLayout itemsLayout = new StackLayout { Spacing = 0 };

		public CollectionView()
		{
			Content = new ScrollView { Content = itemsLayout };
		}

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public DataTemplate ItemTemplate
		{
			get => (DataTemplate)GetValue(ItemTemplateProperty);
			set => SetValue(ItemTemplateProperty, value);
		}

		// Height of each item's view; a negative value leaves the view's own height.
		public double ItemHeight
		{
			get => (double)GetValue(ItemHeightProperty);
			set => SetValue(ItemHeightProperty, value);
		}

		public Thickness CollectionPadding
		{
			get => (Thickness)GetValue(CollectionPaddingProperty);
			set => SetValue(CollectionPaddingProperty, value);
		}

		public int CurrentIndex
		{
			get => (int)GetValue(CurrentIndexProperty);
			set => SetValue(CurrentIndexProperty, value);
		}

		static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var collectionView = (CollectionView)bindable;
			if (oldValue is INotifyCollectionChanged oldCollection)
				oldCollection.CollectionChanged -= collectionView.OnCollectionChanged;
			if (newValue is INotifyCollectionChanged newCollection)
				newCollection.CollectionChanged += collectionView.OnCollectionChanged;
			collectionView.CreateItems();
		}

		void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Added items get their views in place; any other change builds the list again.
			if (e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex >= 0 && ItemTemplate != null)
			{
				for (var i = 0; i < e.NewItems.Count; i++)
					itemsLayout.Children.Insert(e.NewStartingIndex + i, CreateItemView(e.NewItems[i]));
			}
			else
			{
				CreateItems();
			}
		}

		void CreateItems()
		{
			itemsLayout.Children.Clear();
			if (ItemsSource == null || ItemTemplate == null)
				return;

			foreach (var item in ItemsSource)
				itemsLayout.Children.Add(CreateItemView(item));
		}

		View CreateItemView(object item)
		{
			var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
			var content = template.CreateContent();
			View view;
			if (content is ViewCell cell)
			{
				view = cell.View;
				cell.View = null;
			}
			else
			{
				view = (View)content;
			}

			view.BindingContext = item;
			if (ItemHeight >= 0)
				view.HeightRequest = ItemHeight;
			return view;
		}
	}
}
