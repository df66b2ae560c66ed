// Stand-in for Mono.Android's Android.Graphics: colours, typefaces and the drawables the app builds.
// Nothing is drawn, so a drawable keeps nothing of what it is given.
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
		public void SetColor(int argb)
		{
		}

		public void SetCornerRadius(float radius)
		{
		}

		public void SetStroke(int width, int color)
		{
		}
	}
}
