// Stand-in for Xamarin.Forms.Platform.Android (the Android part of the Xamarin.Forms package, which is
// served only for MonoAndroid): Forms.Init, FormsAppCompatActivity, the renderer base classes and the
// extension methods the app calls. It is headless: Forms.Init installs platform services whose main
// thread is the thread that called it, with its work queue in Android.OS.Looper.MainLooper; no page is
// drawn and no renderer is created, but the page shown appears and disappears as on a device.
using System;
using Android.Content;
using Android.OS;
using Android.Graphics.Drawables;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;

namespace Xamarin.Forms
{
	public static class Forms
	{
		// The calling thread becomes the main thread, unless it already owns the main looper.
		public static void Init(Context activity, Bundle bundle)
		{
			if (Looper.MainLooper == null || !Looper.MainLooper.IsCurrentThread)
				Looper.PrepareMainLooper();
			Device.PlatformServices = new AndroidPlatformServices(new Handler(Looper.MainLooper));
			Device.Info = new AndroidDeviceInfo(activity.Resources.DisplayMetrics);
			Device.SetIdiom(TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, AndroidSystemResourcesProvider>();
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

		// The Forms application becomes the running app; it starts when the activity does. From
		// then on, as Android's renderers do when they attach a page's view, the page that the
		// app shows appears, and the one it replaces disappears.
		protected void LoadApplication(Application application)
		{
			this.application = application ?? throw new ArgumentNullException(nameof(application));
			Application.SetCurrentApplication(application);
			application.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == nameof(Application.MainPage))
					ShowPageLater();
			};
			application.DescendantAdded += OnDescendantChanged;
			application.DescendantRemoved += OnDescendantChanged;
			application.ModalPushed += (sender, e) => ShowPageLater();
			application.ModalPopped += (sender, e) => ShowPageLater();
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
		public TElement NewElement { get; }
	}

	// The platform would hand a renderer its element; no renderer is created here.
	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context)
			: base(context)
		{
		}

		public TElement Element { get; }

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

	public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
	{
		public EntryRenderer(Context context)
			: base(context)
		{
		}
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
		// Nothing is drawn, so the background is not kept.
		public static void SetBackground(this AView view, Drawable drawable)
		{
		}
	}
}
