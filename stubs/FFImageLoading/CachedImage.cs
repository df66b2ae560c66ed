// Stand-in for FFImageLoading.Forms.CachedImage: a Xamarin.Forms Image (Source, Aspect, IsOpaque) that
// also holds FFImageLoading's loading settings. There is no image pipeline here to use them.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
	/// <summary>
	/// FFImageLoading's CachedImage derives from View and has its own renderer; this stub derives
	/// from Image, so Xamarin.Forms' own image renderer draws it.
	/// </summary>
	public class CachedImage : Image
	{
		public static readonly BindableProperty LoadingPlaceholderProperty = BindableProperty.Create(
			nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage));

		public static readonly BindableProperty RetryCountProperty = BindableProperty.Create(
			nameof(RetryCount), typeof(int), typeof(CachedImage), 3);

		public static readonly BindableProperty RetryDelayProperty = BindableProperty.Create(
			nameof(RetryDelay), typeof(int), typeof(CachedImage), 250);

		public static readonly BindableProperty DownsampleToViewSizeProperty = BindableProperty.Create(
			nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

		[TypeConverter(typeof(ImageSourceConverter))]
		public ImageSource LoadingPlaceholder
		{
			get => (ImageSource)GetValue(LoadingPlaceholderProperty);
			set => SetValue(LoadingPlaceholderProperty, value);
		}

		public int RetryCount
		{
			get => (int)GetValue(RetryCountProperty);
			set => SetValue(RetryCountProperty, value);
		}

		// Milliseconds between two attempts.
		public int RetryDelay
		{
			get => (int)GetValue(RetryDelayProperty);
			set => SetValue(RetryDelayProperty, value);
		}

		public bool DownsampleToViewSize
		{
			get => (bool)GetValue(DownsampleToViewSizeProperty);
			set => SetValue(DownsampleToViewSizeProperty, value);
		}
	}
}
