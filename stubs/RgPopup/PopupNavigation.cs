// Stand-in for Rg.Plugins.Popup.Services.PopupNavigation: the stack of popups shown over the app's
// pages. As the plug-in's platform part does, a popup pushed on it becomes a child of the
// application and appears; a popup popped from it disappears.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
	public interface IPopupNavigation
	{
		IReadOnlyList<PopupPage> PopupStack { get; }

		Task PushAsync(PopupPage page, bool animate = true);

		Task PopAsync(bool animate = true);
	}

	public static class PopupNavigation
	{
		public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

		sealed class PopupNavigationImpl : IPopupNavigation
		{
			readonly List<PopupPage> stack = new List<PopupPage>();

			public IReadOnlyList<PopupPage> PopupStack => stack;

			public Task PushAsync(PopupPage page, bool animate = true)
			{
				return Device.InvokeOnMainThreadAsync(() =>
				{
					page.Parent = Application.Current;
					stack.Add(page);
					page.SendAppearing();
				});
			}

			public Task PopAsync(bool animate = true)
			{
				return Device.InvokeOnMainThreadAsync(() =>
				{
					if (stack.Count == 0)
						return;
					var page = stack[stack.Count - 1];
					stack.RemoveAt(stack.Count - 1);
					page.SendDisappearing();
					page.Parent = null;
				});
			}
		}
	}
}
