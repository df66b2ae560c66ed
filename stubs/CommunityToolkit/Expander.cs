// Stand-in for Xamarin.CommunityToolkit.UI.Views.Expander: a header that, when tapped, shows or hides
// the content below it (IsExpanded).
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.UI.Views")]

namespace Xamarin.CommunityToolkit.UI.Views
{
	[ContentProperty(nameof(Content))]
	public class Expander : StackLayout
	{
		public static readonly BindableProperty HeaderProperty = BindableProperty.Create(
			nameof(Header), typeof(View), typeof(Expander), propertyChanged: OnHeaderChanged);

		public static readonly BindableProperty ContentProperty = BindableProperty.Create(
			nameof(Content), typeof(View), typeof(Expander), propertyChanged: OnContentChanged);

		public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
			nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
			propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).UpdateContentVisibility());

		readonly TapGestureRecognizer headerTap = new TapGestureRecognizer();

		public Expander()
		{
			Spacing = 0;
			headerTap.Tapped += (sender, e) => IsExpanded = !IsExpanded;
		}

		public View Header
		{
			get => (View)GetValue(HeaderProperty);
			set => SetValue(HeaderProperty, value);
		}

		public View Content
		{
			get => (View)GetValue(ContentProperty);
			set => SetValue(ContentProperty, value);
		}

		public bool IsExpanded
		{
			get => (bool)GetValue(IsExpandedProperty);
			set => SetValue(IsExpandedProperty, value);
		}

		static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var expander = (Expander)bindable;
			if (oldValue is View oldHeader)
			{
				oldHeader.GestureRecognizers.Remove(expander.headerTap);
				expander.Children.Remove(oldHeader);
			}
			if (newValue is View header)
			{
				header.GestureRecognizers.Add(expander.headerTap);
				expander.Children.Insert(0, header);
			}
		}

		static void OnContentChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var expander = (Expander)bindable;
			if (oldValue is View oldContent)
				expander.Children.Remove(oldContent);
			if (newValue is View content)
			{
				expander.Children.Add(content);
				expander.UpdateContentVisibility();
			}
		}

		/// <summary>
		/// Content is shown or hidden at once through IsVisible, whereas the toolkit's Expander
		/// animates the content's size as it opens and closes; this stub has no animation.
		/// </summary>
		void UpdateContentVisibility()
		{
			if (Content != null)
				Content.IsVisible = IsExpanded;
		}
	}
}
