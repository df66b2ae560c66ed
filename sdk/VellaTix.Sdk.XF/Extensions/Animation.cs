using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Extensions
{
    /// <summary>
    /// IsVisibleWithAnimation: shows a view by fading it in and hides it by fading it out.
    /// </summary>
    public static class Animation
    {
        public static readonly BindableProperty IsVisibleWithAnimationProperty = BindableProperty.CreateAttached(
            "IsVisibleWithAnimation", typeof(bool), typeof(Animation), false, propertyChanged: OnIsVisibleWithAnimationChanged);

        public static bool GetIsVisibleWithAnimation(BindableObject view) => (bool)view.GetValue(IsVisibleWithAnimationProperty);

        private static async void OnIsVisibleWithAnimationChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (VisualElement)bindable;
            if ((bool)newValue)
            {
                view.Opacity = 0;
                view.IsVisible = true;
                await view.FadeTo(1);
            }
            else
            {
                await view.FadeTo(0);
                // A show that came during the fade keeps the view visible.
                if (!GetIsVisibleWithAnimation(view))
                    view.IsVisible = false;
            }
        }
    }
}
