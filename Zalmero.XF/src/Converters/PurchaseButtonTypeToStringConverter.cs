/*
 * Maps a purchase button state to a localized caption for XAML bindings. The enum value picks a
 * translation key, and the strings service resolved on each call formats that key.
 */
namespace Zalmero.XF.Converters
{
	using System;
	using System.Globalization;
	using VellaTix.Sdk.Abstractions.Services;
	using VellaTix.Sdk.Portable.Utils;
	using Zalmero.Portable.Data;
	using Xamarin.Forms;

	/// <summary>
	/// Purchase button type to string converter.
	/// </summary>
	public class PurchaseButtonTypeToStringConverter : IValueConverter
	{
		/// <inheritdoc />
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Stays empty for a non-enum value or for an enum member the switch does not list, and
			// that empty key is still passed to Format below.
			string translateContent = string.Empty;
			if (value is PurchaseButtonType type)
			{
				switch (type)
				{
					case PurchaseButtonType.NewPlan:
						translateContent = "sdk.selectPlan";
						break;
					case PurchaseButtonType.NewPlanAlternative:
						translateContent = "sdk.changePlanLabel";
						break;
					case PurchaseButtonType.AlreadyActive:
						translateContent = "sdk.activePlanButton";
						break;
				}
			}

			// The service is resolved on every conversion rather than held in a field, unlike the
			// subscription period converter.
			return SingletonUtil.Resolve<IStringsService>().Format(translateContent);
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
