/*
 * Returns true only when the bound value is AssetType.Live. Any other asset type, a null value or
 * a non-enum value gives false.
 */
namespace Zalmero.XF.Converters
{
	using System;
	using System.Globalization;
	using VellaTix.Sdk.Abstractions.Data;
	using Xamarin.Forms;

	/// <summary>
	/// Zalmero now label visibility converter.
	/// </summary>
	public class ZalmeroNowLabelVisibilityConverter : IValueConverter
	{
		/// <inheritdoc />
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is AssetType assetType && assetType == AssetType.Live;
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
