using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The colour of an asset's play button for its play button type (the value): the accent
    /// colour for the plain play button (0), a light text colour for the others.
    /// </summary>
    public class PlayButtonColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Application.Current.Resources[value is int type && type != 0 ? "ColorTextLight" : "ColorSecondary"];

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
