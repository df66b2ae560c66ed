// Stand-in for Rg.Plugins.Popup.Pages.PopupPage: a ContentPage shown over the current page, with the
// animation that opens and closes it and whether a tap on its background closes it. Showing it is the
// renderer's work, which is not here.
using Rg.Plugins.Popup.Interfaces.Animations;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
	public class PopupPage : ContentPage
	{
		public static readonly BindableProperty AnimationProperty = BindableProperty.Create(
			nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage));

		public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty = BindableProperty.Create(
			nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

		public IPopupAnimation Animation
		{
			get => (IPopupAnimation)GetValue(AnimationProperty);
			set => SetValue(AnimationProperty, value);
		}

		public bool CloseWhenBackgroundIsClicked
		{
			get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
			set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
		}
	}
}
