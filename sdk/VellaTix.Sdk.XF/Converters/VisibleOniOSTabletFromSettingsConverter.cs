using System;
using System.Globalization;
using VellaTix.Sdk.XF.Helpers;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// Visible (true) on an iOS tablet when the page was opened from the settings (the value).
    /// </summary>
    public class VisibleOniOSTabletFromSettingsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => DeviceIdiomHelper.IsIosTablet && value is bool fromSettings && fromSettings;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
