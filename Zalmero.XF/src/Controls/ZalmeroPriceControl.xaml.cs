/*
 * Provides a Grid-based price display control whose compiled XAML layout is loaded in the
 * constructor, with bindable properties for subscription data, price texts, subscription period
 * and text color. PriceText, SubscriptionPeriod and TextColor default to two-way binding, and
 * their CLR setters skip unchanged values before storing and announcing the new one.
 */
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Portable.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroPriceControl : Grid
    {
        #region Bindable properties

        /// <summary>
        /// No default value is given, so this property and SelfContentPriceText start as null and
        /// use the default binding mode.
        /// </summary>
        public static readonly BindableProperty InAppSubscriptionDataProperty = BindableProperty.Create(
             propertyName: nameof(InAppSubscriptionData),
             returnType: typeof(InAppSubscriptionCoreModel),
             declaringType: typeof(ZalmeroPriceControl));

        public static readonly BindableProperty SelfContentPriceTextProperty = BindableProperty.Create(
             propertyName: nameof(SelfContentPriceText),
             returnType: typeof(string),
             declaringType: typeof(ZalmeroPriceControl));

        #endregion

        public InAppSubscriptionCoreModel InAppSubscriptionData
        {
            get => (InAppSubscriptionCoreModel)GetValue(InAppSubscriptionDataProperty);
            set => SetValue(InAppSubscriptionDataProperty, value);
        }

        public string SelfContentPriceText
        {
            get => (string)GetValue(SelfContentPriceTextProperty);
            set => SetValue(SelfContentPriceTextProperty, value);
        }

        public static readonly BindableProperty PriceTextProperty = BindableProperty.Create(nameof(PriceText), typeof(string), typeof(ZalmeroPriceControl), string.Empty, BindingMode.TwoWay);

        public string PriceText
        {
            get => (string)GetValue(PriceTextProperty);
            set
            {
                // The ordinal comparison means values that differ only in case still count as
                // changes. Bindings write through SetValue directly and never reach this check.
                if (string.Equals(PriceText, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(PriceTextProperty, value);
                // The caller member name supplies PriceText as the name of the changed property.
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty SubscriptionPeriodProperty = BindableProperty.Create(nameof(SubscriptionPeriod), typeof(SubscriptionPeriod), typeof(ZalmeroPriceControl), SubscriptionPeriod.Monthly, BindingMode.TwoWay);

        public SubscriptionPeriod SubscriptionPeriod
        {
            get => (SubscriptionPeriod)GetValue(SubscriptionPeriodProperty);
            set
            {
                if (SubscriptionPeriod == value)
                {
                    return;
                }

                SetValue(SubscriptionPeriodProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The default is read once, when the type is first initialized, from the ColorText entry
        /// of the Application.Current resources. Application.Current must therefore already exist
        /// by then.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ZalmeroPriceControl), Application.Current.Resources.GetResourceOrDefault<Color>("ColorText"), BindingMode.TwoWay);

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set
            {
                if (TextColor == value)
                {
                    return;
                }

                SetValue(TextColorProperty, value);
                OnPropertyChanged();
            }
        }

        public ZalmeroPriceControl()
        {
            // Loads this control's compiled XAML markup into the Grid.
            InitializeComponent();
        }
    }
}
