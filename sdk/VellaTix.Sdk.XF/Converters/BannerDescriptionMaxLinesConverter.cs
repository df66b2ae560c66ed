using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The lines a banner's description may take in the banner's template (the value).
    /// </summary>
    public class BannerDescriptionMaxLinesConverter : IValueConverter
    {
        // The banner templates and their layouts come with the banner tiles of a later issue.
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
