// Stand-in for FFImageLoading.Forms.ImageSourceConverter: turns a file name or URL into an ImageSource,
// handed on to Xamarin.Forms' own converter.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
	public class ImageSourceConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value) =>
			new Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString(value);
	}
}
