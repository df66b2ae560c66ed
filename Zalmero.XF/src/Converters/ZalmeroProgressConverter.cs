/*
 * Divides a bound double percentage by 100 to get a fraction, so 45.0 becomes 0.45. Values outside
 * 0 to 100 are not clamped.
 */
namespace Zalmero.XF.Converters
{
	using System;
	using System.Globalization;
	using Xamarin.Forms;

	/// <summary>
	/// Zalmero progress converter.
	/// </summary>
	public class ZalmeroProgressConverter : IValueConverter
	{
		/// <inheritdoc />
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is double percentage)
			{
				return percentage / 100;
			}

			// Non-double input, including a boxed int, returns a boxed int 0 rather than a double.
			return 0;
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
