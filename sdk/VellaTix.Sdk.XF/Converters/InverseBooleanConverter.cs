/*
 * Flips a bool in both binding directions, so one flag can drive an opposite property; any other
 * value, null included, passes through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// Negates a bool, both ways.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b ? !b : value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b ? !b : value;
    }
}
