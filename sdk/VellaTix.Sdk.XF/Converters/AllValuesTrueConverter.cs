/*
 * Folds a MultiBinding's values into one bool, for a state that needs every condition true.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// True when every bound value is true.
    /// </summary>
    public class AllValuesTrueConverter : IMultiValueConverter
    {
        /// <summary>
        /// A null array gives false and an empty one gives true; a null or non-bool value counts as
        /// false.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => values != null && values.All(value => value is bool b && b);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
