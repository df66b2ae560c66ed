// Stand-in for the user's touches on the device (part of the host program): a line of the host's
// input names what to touch on the page shown, by the text it shows:
//   tap TEXT            taps the button, toolbar item, tab, label or row showing TEXT (an icon by
//                       its code points, e.g. U+E9CA)
//   type FIELD = TEXT   types TEXT into the field whose placeholder is FIELD
//   back                presses the back button
//   leave               leaves the app (the home button)
// While a dialog is shown, a tap presses its button with that text and typing fills its field.
// Then it runs the main thread's queue until the app has done its work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Activity = Android.App.Activity;
using Android.Content;
using Android.OS;
using EditText = Android.Widget.EditText;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Platform = Xamarin.Essentials.Platform;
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
			var dialog = ((Activity)Platform.CurrentActivity).ShownDialogs.OfType<AlertDialog>().LastOrDefault();
			if (dialog != null)
			{
				TouchDialog(dialog, verb, argument);
				return;
			}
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
						Tap(Find<View>(page, view => Shows(view, argument), argument), argument);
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
				case "leave":
					new Android.App.Instrumentation().CallActivityOnUserLeaving((Activity)Platform.CurrentActivity);
					break;
				default:
					throw new InvalidOperationException($"Unknown touch \"{verb}\": tap, type, back or leave.");
			}
		}

		// A dialog shown over the page takes the touches: a tap on one of its buttons, or typing into
		// its field.
		static void TouchDialog(AlertDialog dialog, string verb, string argument)
		{
			if (verb == "type")
			{
				var field = Views(dialog.ContentView).OfType<EditText>().FirstOrDefault()
					?? throw new InvalidOperationException("The dialog has no field.");
				field.Text = argument.Split(" = ", 2).Last();
				return;
			}
			var button = new[] { DialogButtonType.Positive, DialogButtonType.Negative }
				.Select(which => dialog.GetButton((int)which))
				.FirstOrDefault(b => string.Equals(b?.Text, argument, StringComparison.OrdinalIgnoreCase))
				?? throw new InvalidOperationException($"The dialog has no button \"{argument}\".");
			button.PerformClick();
		}

		static IEnumerable<Android.Views.View> Views(Android.Views.View view)
		{
			if (view == null)
				yield break;
			yield return view;
			if (view is Android.Views.ViewGroup group)
				for (var i = 0; i < group.ChildCount; i++)
					foreach (var child in Views(group.GetChildAt(i)))
						yield return child;
		}

		// Runs the main thread's queue for a second: time for the app's calls to its server to come
		// back and for their results to show.
		public static void Settle() => Looper.MainLooper.RunUntil(() => false, TimeSpan.FromSeconds(1));

		// Taps the view: its button's command, or the tap gestures of the view or of the nearest
		// element around it that has any. A label's span that has tap gestures of its own takes the
		// tap on its text.
		public static void Tap(View view, string text = null)
		{
			if (view is Button button)
			{
				if (!button.IsEnabled)
					throw new InvalidOperationException($"\"{button.Text}\" is disabled.");
				button.SendClicked();
				return;
			}
			var span = (view as Label)?.FormattedText?.Spans.FirstOrDefault(s => s.Text == text && s.GestureRecognizers.Count > 0);
			if (span != null)
			{
				foreach (var tap in span.GestureRecognizers.OfType<TapGestureRecognizer>())
					tap.Command?.Execute(tap.CommandParameter);
				return;
			}
			for (Element element = view; element != null; element = element.Parent)
			{
				if (element is View tappable && tappable.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
				{
					if (!((View)element).IsEnabled)
						throw new InvalidOperationException("It is disabled.");
					foreach (var tap in tappable.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
						SendTapped.Invoke(tap, new object[] { tappable });
					return;
				}
			}
			throw new InvalidOperationException("Nothing happens on that tap.");
		}

		static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

		static bool Shows(View view, string text) => view switch
		{
			Button button => button.Text == text,
			Label label => label.Text == text || IsIcon(label) && Glyphs(label.Text) == text || label.FormattedText?.ToString() == text || label.FormattedText?.Spans.Any(span => span.Text == text) == true,
			_ => false,
		};

		// A label that shows a glyph of an icon font (the Unicode private use area).
		public static bool IsIcon(Label label) => !string.IsNullOrEmpty(label.Text) && label.Text.All(c => c >= '\uE000' && c <= '\uF8FF');

		public static string Glyphs(string text) => string.Join(" ", text.Select(c => $"U+{(int)c:X4}"));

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
