// Stand-in for Mono.Android's Android.Views View, ViewGroup and LayoutInflater, and the Android.Widget
// views and toasts the app uses. Nothing is drawn: a view keeps its id, children, background, padding
// and text settings, and the inflater builds a layout's views from the app's layout file, finding each
// view's class by the Java name it is registered under.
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
	public class View : Java.Lang.Object
	{
		public View(Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		// Android's NO_ID until an id is given.
		public int Id { get; set; } = -1;

		public bool Focusable { get; set; }

		public Drawable Background { get; set; }

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public event EventHandler Click;

		public void SetPadding(int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		// A tap on the view: its click listener runs; false when it has none.
		public bool PerformClick()
		{
			if (Click == null)
				return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		public T FindViewById<T>(int id) where T : View => FindViewTraversal(id) as T;

		internal virtual View FindViewTraversal(int id) => id == Id ? this : null;
	}

	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		protected ViewGroup(Context context)
			: base(context)
		{
		}

		public void AddView(View child) => children.Add(child);

		public int ChildCount => children.Count;

		public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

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

		// The app's layouts name each view by its full Java class name.
		static Type FindClass(string tag)
		{
			var name = tag.Replace('.', '/');
			var type = AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => a == typeof(View).Assembly || a.GetReferencedAssemblies().Any(n => n.Name == typeof(View).Assembly.GetName().Name))
				.SelectMany(a => a.GetTypes())
				.FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && t.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().Any(r => r.Name == name));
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
	public class TextView : Android.Views.View
	{
		public TextView(Context context)
			: base(context)
		{
		}

		public enum BufferType
		{
			Normal = 0,
		}

		public string Text { get; set; }

		public string Hint { get; set; }

		public Typeface Typeface { get; private set; }

		// In pixels, as Android gives it.
		public float TextSize { get; private set; }

		public bool IsAllCaps { get; private set; }

		public void SetText(string text, BufferType type) => Text = text;

		public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;

		public void SetTextSize(ComplexUnitType unit, float size)
			=> TextSize = size * Context.Resources.DisplayMetrics.ScaledDensity;

		public void SetAllCaps(bool allCaps) => IsAllCaps = allCaps;
	}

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
	}

	// A short message over the app; nothing is drawn, so showing it prints its text.
	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast(string text)
		{
			this.text = text;
		}

		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

		public void Show() => System.Console.WriteLine($"Toast: {text}");
	}

	public class EditText : TextView
	{
		public EditText(Context context)
			: base(context)
		{
		}
	}

	public class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout(Context context)
			: base(context)
		{
		}
	}
}
