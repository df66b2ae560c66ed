using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The colour of an asset's play button for its play button type (the value).
    /// </summary>
    public class PlayButtonColorConverter : IValueConverter
    {
        // The play button types come with the player of a later issue.
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
