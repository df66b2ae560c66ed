using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The lines a banner's description may take in the banner's template (the value): two in the
    /// low panorama banner, three in the others.
    /// </summary>
    public class BannerDescriptionMaxLinesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value as string == "BannerPanorama" ? 2 : 3;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
