/*
 * Turns a subscription period into a localized label, using a strings service that is resolved
 * once when each converter instance is created.
 */
namespace Zalmero.XF.Converters
{
	using System;
	using System.Globalization;
	using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
	using VellaTix.Sdk.Abstractions.Services;
	using VellaTix.Sdk.Portable.Utils;
	using Xamarin.Forms;

	/// <summary>
	/// Subscription period converter.
	/// </summary>
	public class SubscriptionPeriodConverter : IValueConverter
	{
		/// <summary>
		/// Resolved by the field initializer, so a converter instance keeps whatever Resolve
		/// returned when XAML constructed it.
		/// </summary>
		private readonly IStringsService stringService = SingletonUtil.Resolve<IStringsService>();

		/// <inheritdoc />
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is SubscriptionPeriod period)
			{
				switch (period)
				{
					case SubscriptionPeriod.Monthly:
						return this.stringService.Format("sdk.monthlyLabel");
					case SubscriptionPeriod.Yearly:
						return this.stringService.Format("sdk.yearlyLabel");
				}
			}

			// Any other period, a null value or a non-enum value gives an empty string without
			// calling the strings service.
			return string.Empty;
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
