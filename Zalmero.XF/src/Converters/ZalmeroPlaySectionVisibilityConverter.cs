/*
 * Decides whether the play section shows. It returns true when a user is logged in, or otherwise
 * when the bound asset live data reports CanPlay.
 */
namespace Zalmero.XF.Converters
{
	using System;
	using System.Globalization;
	using VellaTix.Sdk.Abstractions.LiveData;
	using VellaTix.Sdk.Abstractions.Services;
	using VellaTix.Sdk.Portable.Utils;
	using Xamarin.Forms;

	/// <summary>
	/// Zalmero play section visibility converter.
	/// </summary>
	public class ZalmeroPlaySectionVisibilityConverter : IValueConverter
	{
		/// <inheritdoc />
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var canPlay = false;
			if (value is AssetLiveData assetLiveData)
			{
				canPlay = assetLiveData.CanPlay;
			}

			// A null user manager counts as logged out, so the result then rests on CanPlay alone.
			// A value that is not live data leaves CanPlay false.
			var userManager = SingletonUtil.Resolve<IUserManager>();
			return (userManager != null && userManager.IsLoggedIn) || canPlay;
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
