using Autofac;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.XamlInjector
{
    /// <summary>
    /// Shows the View registered in the container under Key, styled with ControlStyle.
    /// </summary>
    public class XamlInjectorContainer : ContentView
    {
        /// <summary>
        /// Unset (no member of XamlInjectorKeys) until a key is given, so that every key, the first
        /// member included, loads its view.
        /// </summary>
        public static readonly BindableProperty KeyProperty = BindableProperty.Create(
            nameof(Key), typeof(XamlInjectorKeys), typeof(XamlInjectorContainer), (XamlInjectorKeys)(-1), propertyChanged: OnKeyChanged);

        public static readonly BindableProperty ControlStyleProperty = BindableProperty.Create(
            nameof(ControlStyle), typeof(Style), typeof(XamlInjectorContainer), propertyChanged: (b, o, n) => ((XamlInjectorContainer)b).ApplyStyle());

        /// <summary>
        /// The lifetime scope of the page being built, which its slots resolve their views in (one
        /// view per page); the root container when no page set one.
        /// </summary>
        public static ILifetimeScope PageScope { get; set; }

        public XamlInjectorKeys Key
        {
            get => (XamlInjectorKeys)GetValue(KeyProperty);
            set => SetValue(KeyProperty, value);
        }

        public Style ControlStyle
        {
            get => (Style)GetValue(ControlStyleProperty);
            set => SetValue(ControlStyleProperty, value);
        }

        private static void OnKeyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var container = (XamlInjectorContainer)bindable;
            container.Content = (PageScope ?? SingletonUtil.Container).ResolveKeyed<View>(newValue);
            container.ApplyStyle();
        }

        private void ApplyStyle()
        {
            if (Content != null && ControlStyle != null)
                Content.Style = ControlStyle;
        }
    }
}
