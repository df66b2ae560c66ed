// Stand-in for Xamarin.CommunityToolkit.Converters.IsNotNullOrEmptyConverter: true when the value is
// neither null nor a blank string.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
	public class IsNotNullOrEmptyConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
			value is string text ? !string.IsNullOrWhiteSpace(text) : value != null;

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
			throw new NotSupportedException("Only one-way bindings are supported.");
	}
}
