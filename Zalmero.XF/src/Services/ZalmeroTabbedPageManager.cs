/*
 * Replaces only the settings toolbar button of the tabbed page manager; all other tab behaviour
 * comes from the base class, and the constructor passes every dependency to it unchanged. Tapping
 * the gear icon opens the master-detail settings page when that mode is enabled. Otherwise it
 * opens a settings page specific to the runtime platform.
 */
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Services.Implementations;
using Ipott.Social.Abstractions.Services;
using Xamarin.Forms;
using Zalmero.XF.Pages;

namespace Zalmero.XF.Services
{
	public class ZalmeroTabbedPageManager : TabbedPageManager
	{
		public ZalmeroTabbedPageManager(
			IAppDataContainer<VellaTixSdkAppData> appDataContainer,
			IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
			IContextMenuService contextMenuService,
			IExternalLinksService externalLinksService,
			INavigationService navigationService,
			IScreenDimensionsManager screenDimensionsManager,
			IStringsService stringsService,
			IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager,
			IPagesManager pagesManager,
			IUserManager userManager,
			IAccountViewsService accountViewsService,
			IDeviceConfig deviceConfig) : base(
				appDataContainer,
				configurationContainer,
				contextMenuService,
				externalLinksService,
				navigationService,
				screenDimensionsManager,
				stringsService,
				viewsConfigurationManager,
				pagesManager,
				userManager,
				accountViewsService,
				deviceConfig)
		{
		}

		/// <summary>
		/// Each read of this property creates a new ToolbarItem and Command.
		/// </summary>
		protected override ToolbarItem SettingsToolbarItem
		{
			get
			{
				return new ToolbarItem
				{
					Order = ToolbarItemOrder.Primary,
					IconImageSource = GetFontImageSource("setting-icon"),
					Command = new Command(async () =>
					{
						// The flag is read when the command runs, not when the item is built.
						if (isMasterDetailSettingsPageEnabled)
							await navigationService.NavigationPages.NavigateToAsync("SettingsMasterDetail").ConfigureAwait(false);
						else
						{
							// Only iOS and Android are handled; on any other runtime platform the
							// tap does nothing.
							switch (Device.RuntimePlatform)
							{
								case Device.iOS:
									await navigationService.NavigationPages.NavigateToAsync<SettingsIosPortraitPage>().ConfigureAwait(false);
									break;

								case Device.Android:
									await navigationService.NavigationPages.NavigateToAsync<SettingsAndroidPage>().ConfigureAwait(false);
									break;
							}
						}
					}),
				};
			}
		}
	}
}
