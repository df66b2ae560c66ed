using System;
using System.Globalization;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The value, or the parameter (read as the target's type) when the value is null.
    /// </summary>
    public class DefaultValueForNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return value;
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return parameter is IConvertible && type.IsPrimitive ? System.Convert.ChangeType(parameter, type, CultureInfo.InvariantCulture) : parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
