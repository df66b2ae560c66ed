// Stand-in for Mono.Android's Android.Views View, ViewGroup and LayoutInflater, and the Android.Widget
// views and toasts the app uses. Nothing is drawn: a view keeps its id, padding, background and children, and the
// inflater builds a layout's views from the app's layout file, finding each view's class by the Java
// name it is registered under.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		public View(Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public int Id { get; set; } = NoId;

		public bool Focusable { get; set; }

		public Drawable Background { get; set; }

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding(int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public T FindViewById<T>(int id) where T : View => FindViewTraversal(id) as T;

		public event EventHandler Click;

		// Calls the click listener, as a tap would; true when there was one.
		public virtual bool PerformClick()
		{
			var click = Click;
			click?.Invoke(this, EventArgs.Empty);
			return click != null;
		}

		internal virtual View FindViewTraversal(int id) => id == Id ? this : null;
	}

	[Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		protected ViewGroup(Context context)
			: base(context)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

		public virtual void AddView(View child) => children.Add(child);

		internal override View FindViewTraversal(int id)
			=> base.FindViewTraversal(id) ?? children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);
	}

	public class LayoutInflater : Java.Lang.Object
	{
		const string AndroidNs = "http://schemas.android.com/apk/res/android";

		readonly Context context;

		LayoutInflater(Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From(Context context) => new LayoutInflater(context);

		// Builds the views of the layout; with a root they are added to it and the root is returned.
		public View Inflate(int resource, ViewGroup root)
		{
			var resources = context.Resources;
			var view = Create(XDocument.Load(resources.GetFile(resource, "layout")).Root, resources);
			if (root == null)
				return view;
			root.AddView(view);
			return root;
		}

		View Create(XElement element, Android.Content.Res.Resources resources)
		{
			var view = (View)Activator.CreateInstance(FindClass(element.Name.LocalName), context);
			var id = (string)element.Attribute(XName.Get("id", AndroidNs));
			if (id != null)
				view.Id = resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id");
			foreach (var child in element.Elements())
				((ViewGroup)view).AddView(Create(child, resources));
			return view;
		}

		// A tag is a Java class name; a bare one names a class of android.widget or android.view.
		static Type FindClass(string tag)
		{
			var names = tag.Contains('.') ? new[] { tag.Replace('.', '/') } : new[] { "android/widget/" + tag, "android/view/" + tag };
			var type = AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => a == typeof(View).Assembly || a.GetReferencedAssemblies().Any(n => n.Name == typeof(View).Assembly.GetName().Name))
				.SelectMany(a => a.GetTypes())
				.FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && t.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().Any(r => names.Contains(r.Name)));
			return type ?? throw new InflateException($"Binary XML: Error inflating class {tag}");
		}
	}

	public class InflateException : Java.Lang.Exception
	{
		public InflateException(string message)
			: base(message)
		{
		}
	}
}

namespace Android.Widget
{
	[Register("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View
	{
		public TextView(Context context)
			: base(context)
		{
		}

		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public string Text { get; set; }

		public string Hint { get; set; }

		public Typeface Typeface { get; private set; }

		// In pixels, as Android reports it.
		public float TextSize { get; private set; }

		public bool IsAllCaps { get; private set; }

		public void SetText(string text, BufferType type) => Text = text;

		public virtual void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;

		public virtual void SetTextSize(ComplexUnitType unit, float size)
		{
			var metrics = Context.Resources.DisplayMetrics;
			TextSize = unit switch
			{
				ComplexUnitType.Px => size,
				ComplexUnitType.Dip => size * metrics.Density,
				ComplexUnitType.Sp => size * metrics.ScaledDensity,
				_ => throw new NotSupportedException($"Text size in {unit} is not supported here."),
			};
		}

		public virtual void SetAllCaps(bool allCaps) => IsAllCaps = allCaps;
	}

	[Register("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button(Context context)
			: base(context)
		{
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	// A short message over the app. Nothing is drawn: the stand-in-only LastShown is the toast shown
	// last, for the program that plays the user.
	public class Toast : Java.Lang.Object
	{
		Toast(string text, ToastLength duration)
		{
			Text = text;
			Duration = duration;
		}

		public static Toast LastShown { get; private set; }

		public string Text { get; }

		public ToastLength Duration { get; }

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			if (context == null)
				throw new ArgumentNullException(nameof(context));
			return new Toast(text, duration);
		}

		public virtual void Show() => LastShown = this;
	}

	[Register("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText(Context context)
			: base(context)
		{
		}
	}

	[Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout(Context context)
			: base(context)
		{
		}
	}

	[Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout(Context context)
			: base(context)
		{
		}
	}
}
