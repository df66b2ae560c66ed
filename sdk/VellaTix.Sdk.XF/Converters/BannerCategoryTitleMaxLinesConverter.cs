using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The lines a category banner's title may take: one when the banner shows its button
    /// (the value), two when the title has the room alone.
    /// </summary>
    public class BannerCategoryTitleMaxLinesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool buttonEnabled && buttonEnabled ? 1 : 2;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
