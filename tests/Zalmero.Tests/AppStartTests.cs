/*
 * Checks the app as it comes up: first the loading page, then a TabbedPage built from the views
 * configuration, and which alert service the Autofac modules leave registered. TestApp.Run hands
 * each test the application and the list of pages shown so far. Navigation is completed by pumping
 * the main Looper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Host;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xunit;
using Zalmero.App.XF.Droid.Services;
using Zalmero.XF.Pages;

namespace Zalmero.Tests
{
	public class AppStartTests
	{
		static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

		[Fact]
		public void StartReplacesTheLoadingPageWithATabPerViewOfTheConfiguration()
		{
			TestApp.Run((application, shown) =>
			{
				Assert.IsType<LoadingAndroidPage>(shown[0]);
				// Exactly two pages have been shown: the loading page, then the tabs.
				var tabbedPage = Assert.IsType<TabbedPage>(Assert.Single(shown.Skip(1)));
				var views = SingletonUtil.Resolve<IViewsConfigurationManager<IViewDefinition>>();
				Assert.NotEmpty(views.Views);
				var tabs = tabbedPage.Children.Cast<NavigationPage>().ToList();
				// Each tab's root page has the type the configuration maps its view's key to, in
				// the configuration's order, and each has a single toolbar item, the settings
				// item.
				Assert.Equal(views.Views.Select(view => views.GetPageType(view.Key)), tabs.Select(tab => tab.RootPage.GetType()));
				Assert.All(tabs, tab => Assert.True(IsSettingsItem(Assert.Single(tab.RootPage.ToolbarItems))));
			});
		}

		[Fact]
		public void SettingsToolbarItemOpensTheAndroidSettingsPage()
		{
			TestApp.Run((application, shown) =>
			{
				var tab = (NavigationPage)((TabbedPage)application.MainPage).CurrentPage;
				tab.RootPage.ToolbarItems.Single().Command.Execute(null);
				// The command pushes a page, so a stack of two means the settings page now sits
				// above the root.
				Assert.True(Looper.MainLooper.RunUntil(() => tab.Navigation.NavigationStack.Count == 2, Timeout));
				Assert.IsType<SettingsAndroidPage>(tab.CurrentPage);
			});
		}

		// ZalmeroXfDroidModule comes after VellaTixSdkXfDroidModule in the app's modules.
		[Fact]
		public void LaterModuleRegistrationsWin()
		{
			TestApp.Run((application, shown) => Assert.IsType<ZalmeroDroidAlertService>(SingletonUtil.Resolve<IAlertService>()));
		}

		static bool IsSettingsItem(ToolbarItem item)
			=> item.IconImageSource is FontImageSource icon && icon.Glyph == Application.Current.Resources["setting-icon"].ToString();
	}
}
