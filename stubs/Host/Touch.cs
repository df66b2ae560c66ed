// Stand-in for the user's touches on the device (part of the host program): a line of the host's
// input names what to touch on the page shown, by the text it shows:
//   tap TEXT            taps the button, toolbar item, tab, label or row showing TEXT
//   type FIELD = TEXT   types TEXT into the field whose placeholder is FIELD
//   back                presses the back button
// Then it runs the main thread's queue until the app has done its work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.OS;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Host
{
	public static class Touch
	{
		// The page on top: a popup, the last modal page, else the main page's current page.
		public static Page ShownPage(Application application)
		{
			if (PopupNavigation.Instance.PopupStack.Count > 0)
				return PopupNavigation.Instance.PopupStack.Last();
			var modalStack = application.MainPage.Navigation.ModalStack;
			var page = modalStack.Count > 0 ? modalStack[modalStack.Count - 1] : application.MainPage;
			while (page is IPageContainer<Page> container && container.CurrentPage != null)
				page = container.CurrentPage;
			return page;
		}

		public static void Run(Application application, string line)
		{
			var page = ShownPage(application);
			var verb = line.Split(' ')[0];
			var argument = line.Substring(verb.Length).Trim();
			switch (verb)
			{
				case "tap":
					var item = page.ToolbarItems.FirstOrDefault(i => i.Text == argument);
					var tab = (application.MainPage as TabbedPage)?.Children.FirstOrDefault(child => child.Title == argument);
					if (item != null)
						item.Command?.Execute(item.CommandParameter);
					else if (tab != null)
						((TabbedPage)application.MainPage).CurrentPage = tab;
					else
						Tap(Find<View>(page, view => ShownText(view) == argument, argument));
					break;
				case "type":
					var parts = argument.Split(" = ", 2);
					if (parts.Length < 2)
						throw new InvalidOperationException("type FIELD = TEXT");
					Find<Entry>(page, entry => entry.Placeholder == parts[0], parts[0]).Text = parts[1];
					break;
				case "back":
					if (page.Navigation.NavigationStack.Count > 1)
						page.Navigation.PopAsync();
					else if (application.MainPage.Navigation.ModalStack.Count > 0)
						application.MainPage.Navigation.PopModalAsync();
					break;
				default:
					throw new InvalidOperationException($"Unknown touch \"{verb}\": tap, type or back.");
			}
		}

		// Runs the main thread's queue for a second: time for the app's calls to its server to come
		// back and for their results to show.
		public static void Settle() => Looper.MainLooper.RunUntil(() => false, TimeSpan.FromSeconds(1));

		// Taps the view: its button's command, or the tap gestures of the view or of the nearest
		// element around it that has any.
		public static void Tap(View view)
		{
			if (view is Button button)
			{
				if (!button.IsEnabled)
					throw new InvalidOperationException($"\"{button.Text}\" is disabled.");
				button.SendClicked();
				return;
			}
			for (Element element = view; element != null; element = element.Parent)
			{
				var taps = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
				if (taps?.Count > 0)
				{
					if (!((View)element).IsEnabled)
						throw new InvalidOperationException("It is disabled.");
					foreach (var tap in taps)
						typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
							.Invoke(tap, new object[] { element });
					return;
				}
			}
			throw new InvalidOperationException("Nothing happens on that tap.");
		}

		static string ShownText(View view) => view switch
		{
			Button button => button.Text,
			Label label => label.Text ?? label.FormattedText?.ToString(),
			_ => null,
		};

		public static T Find<T>(Element root, Func<T, bool> match, string what) where T : Element
			=> Descendants(root).OfType<T>().FirstOrDefault(match)
				?? throw new InvalidOperationException($"\"{what}\" is not on the page shown.");

		// The visible elements of the element, itself first, in the order they are laid out.
		public static IEnumerable<Element> Descendants(Element element)
		{
			if (element is VisualElement visual && !visual.IsVisible)
				yield break;
			yield return element;
			foreach (var child in ((IElementController)element).LogicalChildren)
				foreach (var descendant in Descendants(child))
					yield return descendant;
		}
	}
}
