// Stand-in for Xamarin.Forms.Platform.Android (the Android part of the Xamarin.Forms package, which is
// served only for MonoAndroid): Forms.Init, FormsAppCompatActivity, ExportRenderer, the renderer base
// classes and the extension methods the app calls. It is headless: Forms.Init installs platform services
// whose main thread is the thread that called it, with its work queue in Android.OS.Looper.MainLooper,
// and registers the renderers that assemblies export. No page is drawn, but each element of the pages
// the activity shows gets the renderer registered for its type, which builds its native view, and the
// page shown appears and disappears as on a device.
using System;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Graphics.Drawables;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Entry), typeof(EntryRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.CollectionView), typeof(CollectionViewRenderer))]

namespace Xamarin.Forms
{
	public static class Forms
	{
		static bool renderersRegistered;

		// The calling thread becomes the main thread, unless it already owns the main looper.
		public static void Init(Context activity, Bundle bundle)
		{
			if (Looper.MainLooper == null || !Looper.MainLooper.IsCurrentThread)
				Looper.PrepareMainLooper();
			Device.PlatformServices = new AndroidPlatformServices(new Handler(Looper.MainLooper));
			Device.Info = new AndroidDeviceInfo(activity.Resources.DisplayMetrics);
			Device.SetIdiom(AndroidPlatformServices.AppIdiom);
			DependencyService.Register<ISystemResourcesProvider, AndroidSystemResourcesProvider>();
			// Once per process: the renderers that the loaded assemblies export, the app's over these.
			if (!renderersRegistered)
			{
				Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
				renderersRegistered = true;
			}
		}
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target)
			: base(handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		Application application;
		bool started;

		public static int ToolbarResource { get; set; }

		public static int TabLayoutResource { get; set; }

		Page shownPage;

		// The Forms application becomes the running app; it starts when the activity does. Its pages
		// get their renderers when shown: the main page, each page pushed or presented modally, and
		// every element added to them later. As Android's renderers do when they attach a page's
		// view, the page that the app shows appears, and the one it replaces disappears.
		protected void LoadApplication(Application application)
		{
			this.application = application ?? throw new ArgumentNullException(nameof(application));
			Application.SetCurrentApplication(application);
			application.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == nameof(Application.MainPage))
				{
					CreateRenderers(application.MainPage);
					if (application.MainPage is MultiPage<Page> multiPage)
						multiPage.CurrentPageChanged += (s, args) => ShowPageLater();
					ShowPageLater();
				}
			};
			application.DescendantAdded += (sender, e) => CreateRenderer(e.Element);
			application.DescendantAdded += OnDescendantChanged;
			application.DescendantRemoved += OnDescendantChanged;
			application.ModalPushed += (sender, e) =>
			{
				CreateRenderers(e.Modal);
				ShowPageLater();
			};
			application.ModalPopped += (sender, e) => ShowPageLater();
			CreateRenderers(application.MainPage);
		}

		void OnDescendantChanged(object sender, ElementEventArgs e)
		{
			if (e.Element is MultiPage<Page> multiPage)
				multiPage.CurrentPageChanged += (s, args) => ShowPageLater();
			if (e.Element is Page)
				ShowPageLater();
		}

		void ShowPageLater() => Device.BeginInvokeOnMainThread(ShowPage);

		// The page on top: the last modal page, else the main page; in a tabbed page its current
		// tab, in a navigation page the top of its stack.
		void ShowPage()
		{
			var modalStack = application.MainPage?.Navigation.ModalStack;
			var page = modalStack?.Count > 0 ? modalStack[modalStack.Count - 1] : application.MainPage;
			while (page is IPageContainer<Page> container && container.CurrentPage != null)
				page = container.CurrentPage;
			if (page == shownPage)
				return;
			shownPage?.SendDisappearing();
			shownPage = page;
			page?.SendAppearing();
			// A master-detail page shows its two pages side by side: they appear with it.
			if (page is FlyoutPage flyoutPage)
			{
				flyoutPage.Flyout.SendAppearing();
				flyoutPage.Detail.SendAppearing();
			}
		}

		void CreateRenderers(Element element)
		{
			if (element == null)
				return;
			CreateRenderer(element);
			foreach (var child in ((IElementController)element).LogicalChildren)
				CreateRenderers(child);
		}

		void CreateRenderer(Element element)
		{
			if (element is VisualElement visualElement && Platform.GetRenderer(visualElement) == null)
				Platform.CreateRendererWithContext(visualElement, this);
		}

		protected internal override void OnStart()
		{
			base.OnStart();
			if (application == null || started)
				return;
			started = true;
			application.SendStart();
		}
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }

		public TElement NewElement { get; }
	}

	public interface IVisualElementRenderer : IRegisterable
	{
		void SetElement(VisualElement element);
	}

	// Each element's renderer, created with the context of the activity that shows it.
	public static class Platform
	{
		static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

		public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable.GetValue(RendererProperty);

		// The renderer registered for the element's type or its nearest base type; null when none is.
		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context);
			if (renderer == null)
				return null;
			element.SetValue(RendererProperty, renderer);
			renderer.SetElement(element);
			return renderer;
		}
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context)
			: base(context)
		{
		}

		public TElement Element { get; private set; }

		void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

		public void SetElement(TElement element)
		{
			var oldElement = Element;
			Element = element;
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer(Context context)
			: base(context)
		{
		}

		public TNativeView Control { get; private set; }

		protected virtual TNativeView CreateNativeControl() => default;

		protected void SetNativeControl(TNativeView control)
		{
			Control = control;
			AddView(control);
		}
	}

	// An entry's native view is a FormsEditText, built when the renderer gets its element.
	public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
	{
		public EntryRenderer(Context context)
			: base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null && Control == null)
				SetNativeControl(CreateNativeControl());
		}

		protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);
	}

	// A collection view builds the view of each item of its ItemsSource from its ItemTemplate, as the
	// platform's list adapter does (here every item has its view at once), and builds them again
	// when the items change. The item views are the collection view's logical children.
	public class CollectionViewRenderer : VisualElementRenderer<ItemsView>
	{
		INotifyCollectionChanged observedItems;

		public CollectionViewRenderer(Context context)
			: base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<ItemsView> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null)
				return;
			e.NewElement.PropertyChanged += (sender, args) =>
			{
				if (args.PropertyName == ItemsView.ItemsSourceProperty.PropertyName || args.PropertyName == ItemsView.ItemTemplateProperty.PropertyName)
					BuildItems();
			};
			BuildItems();
		}

		void BuildItems()
		{
			foreach (var child in ((IElementController)Element).LogicalChildren.ToList())
				Element.RemoveLogicalChild(child);
			if (observedItems != null)
				observedItems.CollectionChanged -= OnItemsChanged;
			observedItems = Element.ItemsSource as INotifyCollectionChanged;
			if (observedItems != null)
				observedItems.CollectionChanged += OnItemsChanged;
			if (Element.ItemsSource == null || Element.ItemTemplate == null)
				return;
			foreach (var item in Element.ItemsSource)
			{
				var template = Element.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, Element) : Element.ItemTemplate;
				var content = template.CreateContent();
				var view = content as View ?? ((ViewCell)content).View;
				view.BindingContext = item;
				Element.AddLogicalChild(view);
			}
		}

		void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildItems();
	}

	public class FormsEditText : AndroidX.AppCompat.Widget.AppCompatEditText
	{
		public FormsEditText(Context context)
			: base(context)
		{
		}
	}

	public static class ColorExtensions
	{
		public static AColor ToAndroid(this Color self)
			=> new AColor(Channel(self.A) << 24 | Channel(self.R) << 16 | Channel(self.G) << 8 | Channel(self.B));

		// Color.Default has negative channels; they count as 0.
		static int Channel(double value) => (int)Math.Round(Math.Clamp(value, 0, 1) * 255);
	}

	public static class ContextExtensions
	{
		public static float ToPixels(this Context self, double dp)
			=> (float)Math.Round(dp * self.Resources.DisplayMetrics.Density);
	}

	public static class ViewExtensions
	{
		public static void SetBackground(this AView view, Drawable drawable) => view.Background = drawable;
	}
}
