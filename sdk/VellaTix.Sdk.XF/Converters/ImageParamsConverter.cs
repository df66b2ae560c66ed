using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// Adds the image parameters given (a tile's "ImageCrop…" resource, a query such as
    /// "width=272&amp;height=408") to the image's URL.
    /// </summary>
    public class ImageParamsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var url = value as string;
            var imageParams = parameter as string;
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(imageParams))
                return url;
            return url + (url.Contains("?") ? "&" : "?") + imageParams;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
