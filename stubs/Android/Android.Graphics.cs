// Stand-in for Mono.Android's Android.Graphics: colours, typefaces and the drawables the app builds.
// Nothing is drawn: a drawable keeps what it is given to paint.
namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb)
		{
			this.argb = argb;
		}

		public static implicit operator int(Color color) => color.argb;
	}

	public enum TypefaceStyle
	{
		Normal = 0,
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
		public float CornerRadius { get; private set; }

		// Stand-in only: the fill, and the stroke's width in pixels and colour.
		public int FillColor { get; private set; }
		public int StrokeWidth { get; private set; }
		public int StrokeColor { get; private set; }

		public void SetColor(int argb) => FillColor = argb;

		public void SetCornerRadius(float radius) => CornerRadius = radius;

		public void SetStroke(int width, int color)
		{
			StrokeWidth = width;
			StrokeColor = color;
		}
	}
}
