// Stand-in for Mono.Android's Android.Graphics: colours, typefaces and the drawables the app builds.
// Nothing is drawn: a drawable only keeps what it was given.
namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb)
		{
			this.argb = argb;
		}

		public int ToArgb() => argb;

		public static implicit operator int(Color color) => color.argb;
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	public class Typeface : Java.Lang.Object
	{
		internal Typeface()
		{
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}

	public class GradientDrawable : Drawable
	{
		public int Color { get; private set; }
		public float CornerRadius { get; private set; }
		public int StrokeWidth { get; private set; }
		public int StrokeColor { get; private set; }

		public virtual void SetColor(int argb) => Color = argb;

		public virtual void SetCornerRadius(float radius) => CornerRadius = radius;

		public virtual void SetStroke(int width, int color)
		{
			StrokeWidth = width;
			StrokeColor = color;
		}
	}
}
