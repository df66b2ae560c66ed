using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The command that opens a tapped tile's asset, for the asset's type (the value).
    /// </summary>
    public class GoToCommandConverter : IValueConverter
    {
        // The asset pages that the command opens come with a later issue.
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
