using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using Dordenor.Modules.Mobile.i18n;
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    public partial class ZalmeroPriceControl
    {
        #region Bindable properties

        /// <summary>
        /// propertyName must match the wrapper's name for bindings to resolve; nameof keeps the two
        /// in step.
        /// </summary>
        public static readonly BindableProperty InAppSubscriptionDataProperty = BindableProperty.Create(
             propertyName: nameof(InAppSubscriptionData),
             returnType: typeof(InAppSubscriptionCoreModel),
             declaringType: typeof(ZalmeroPriceControl),
             propertyChanged: OnInAppSubscriptionDataChanged);

        /// <summary>
        /// No default value is given, so PriceText stays null until something binds or sets it.
        /// </summary>
        public static readonly BindableProperty PriceTextProperty = BindableProperty.Create(
             propertyName: nameof(PriceText),
             returnType: typeof(string),
             declaringType: typeof(ZalmeroPriceControl),
             propertyChanged: OnPriceTextChanged);

        public static readonly BindableProperty SubscriptionPeriodProperty = BindableProperty.Create(
             propertyName: nameof(SubscriptionPeriod),
             returnType: typeof(SubscriptionPeriod),
             declaringType: typeof(ZalmeroPriceControl),
             propertyChanged: OnSubscriptionPeriodChanged);

        /// <summary>
        /// This property has no change callback, so setting it runs no code here.
        /// </summary>
        public static readonly BindableProperty SelfContentPriceTextProperty = BindableProperty.Create(
             propertyName: nameof(SelfContentPriceText),
             returnType: typeof(string),
             declaringType: typeof(ZalmeroPriceControl));
        
        #endregion
    }
}
