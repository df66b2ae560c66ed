// Stand-in for Android starting the app (the host program): it starts the platform's server
// stand-in (stubs/Backend) at the address of the app's settings, starts the app as Android would
// (see AndroidLauncher) and prints the title and texts of each page the app shows, once the page's
// data has loaded. Once the main page is shown it plays the user's part: each line of its standard
// input is a touch (see Touch), after which it prints the page shown. It exits at the end of its
// input.
using System;
using System.Linq;
using Android.OS;
using Backend;
using Xamarin.Forms;
using Zalmero.Portable;

namespace Host
{
	public static class Program
	{
		static readonly TimeSpan StartTimeout = TimeSpan.FromSeconds(30);

		public static int Main()
		{
			using var backend = BackendServer.Start(new VellaTixAppSettings().BackendUrl);
			Page firstPage = null;
			var application = AndroidLauncher.Launch(page =>
			{
				firstPage = firstPage ?? page;
				if (page == firstPage)
				{
					Console.WriteLine("Page shown:");
					Print(page, "  ");
				}
			}, StartTimeout);
			if (application.MainPage == firstPage)
			{
				Console.Error.WriteLine($"The app did not show its main page within {StartTimeout.TotalSeconds} s.");
				return 1;
			}
			Touch.Settle();
			Console.WriteLine("Page shown:");
			Print(application.MainPage, "  ");
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				if (string.IsNullOrWhiteSpace(line))
					continue;
				Console.WriteLine("> " + line);
				try
				{
					Touch.Run(application, line.Trim());
				}
				catch (InvalidOperationException e)
				{
					Console.WriteLine("  " + e.Message);
					continue;
				}
				Touch.Settle();
				Console.WriteLine("Page shown:");
				Print(Touch.ShownPage(application), "  ");
			}
			return 0;
		}

		static void Print(Page page, string indent)
		{
			Console.WriteLine($"{indent}{page.GetType().Name} \"{page.Title}\"");
			foreach (var item in page.ToolbarItems)
				Console.WriteLine($"{indent}  toolbar item: {Describe(item)}");
			switch (page)
			{
				case TabbedPage tabbedPage:
					foreach (var tab in tabbedPage.Children)
					{
						Console.WriteLine($"{indent}  tab \"{tab.Title}\"");
						Print(tab is NavigationPage tabNavigation ? tabNavigation.CurrentPage : tab, indent + "    ");
					}
					break;
				case NavigationPage navigationPage:
					Print(navigationPage.CurrentPage, indent + "  ");
					break;
				default:
					PrintTexts(page, indent + "  ");
					break;
			}
		}

		static string Describe(ToolbarItem item)
		{
			if (!string.IsNullOrEmpty(item.Text))
				return $"\"{item.Text}\"";
			return item.IconImageSource is FontImageSource icon
				? "icon " + Touch.Glyphs(icon.Glyph)
				: "icon";
		}

		// The texts of the visible labels, buttons and fields in the element, in the order they are
		// laid out.
		static void PrintTexts(Element element, string indent)
		{
			if (element is VisualElement visual && !visual.IsVisible)
				return;
			switch (element)
			{
				case Label label when Touch.IsIcon(label):
					Console.WriteLine($"{indent}icon {Touch.Glyphs(label.Text)}");
					break;
				case Label label when !string.IsNullOrEmpty(label.Text ?? label.FormattedText?.ToString()):
					Console.WriteLine($"{indent}label \"{label.Text ?? label.FormattedText.ToString()}\"");
					break;
				case Button button when !string.IsNullOrEmpty(button.Text):
					Console.WriteLine($"{indent}button \"{button.Text}\"{(button.IsEnabled ? "" : " (disabled)")}");
					break;
				case Entry entry:
					Console.WriteLine($"{indent}field \"{entry.Placeholder}\": \"{(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}\"");
					break;
			}
			foreach (var child in ((IElementController)element).LogicalChildren)
				PrintTexts(child, indent);
		}
	}
}
