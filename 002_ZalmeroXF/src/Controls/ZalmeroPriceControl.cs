using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    [ContentProperty(nameof(Content))]
    public partial class ZalmeroPriceControl : ContentView
    {
        /// <summary>
        /// Wrappers only forward to GetValue and SetValue, because XAML bindings set the bindable
        /// property directly. Logic added here would be skipped, so react in the propertyChanged
        /// callbacks instead.
        /// </summary>
        public InAppSubscriptionCoreModel InAppSubscriptionData
        {
            get => (InAppSubscriptionCoreModel)GetValue(InAppSubscriptionDataProperty);
            set => SetValue(InAppSubscriptionDataProperty, value);
        }

        public string PriceText
        {
            get => (string)GetValue(PriceTextProperty);
            set => SetValue(PriceTextProperty, value);
        }

        public SubscriptionPeriod SubscriptionPeriod
        {
            get => (SubscriptionPeriod)GetValue(SubscriptionPeriodProperty);
            set => SetValue(SubscriptionPeriodProperty, value);
        }

        public string SelfContentPriceText
        {
            get => (string)GetValue(SelfContentPriceTextProperty);
            set => SetValue(SelfContentPriceTextProperty, value);
        }
    }
}
