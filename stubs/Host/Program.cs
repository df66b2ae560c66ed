// Stand-in for Android starting the app (the host program): it starts the app as Android would
// (see AndroidLauncher) and prints the title and texts of each page the app shows, until the app
// has replaced its loading page with its main page.
using System;
using System.Linq;
using Xamarin.Forms;

namespace Host
{
	public static class Program
	{
		static readonly TimeSpan StartTimeout = TimeSpan.FromSeconds(30);

		public static int Main()
		{
			Page firstPage = null;
			var application = AndroidLauncher.Launch(page =>
			{
				firstPage = firstPage ?? page;
				Console.WriteLine("Page shown:");
				Print(page, "  ");
			}, StartTimeout);
			if (application.MainPage == firstPage)
			{
				Console.Error.WriteLine($"The app did not show its main page within {StartTimeout.TotalSeconds} s.");
				return 1;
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
				? "icon " + string.Join(" ", icon.Glyph.Select(c => $"U+{(int)c:X4}"))
				: "icon";
		}

		// The texts of the labels and buttons in the element, in the order they are laid out.
		static void PrintTexts(Element element, string indent)
		{
			switch (element)
			{
				case Label label when !string.IsNullOrEmpty(label.Text):
					Console.WriteLine($"{indent}label \"{label.Text}\"");
					break;
				case Button button when !string.IsNullOrEmpty(button.Text):
					Console.WriteLine($"{indent}button \"{button.Text}\"");
					break;
			}
			foreach (var child in ((IElementController)element).LogicalChildren)
				PrintTexts(child, indent);
		}
	}
}
