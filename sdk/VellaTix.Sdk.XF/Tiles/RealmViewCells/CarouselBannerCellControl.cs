using System;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles.RealmViewCells
{
    /// <summary>
    /// A carousel of banners, one at a time, shown with ItemTemplate and moving on by itself.
    /// </summary>
    public class CarouselBannerCellControl : ContentView
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselBannerCellControl));

        public CarouselBannerCellControl()
        {
            var carousel = new CarouselView();
            carousel.SetBinding(ItemsView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
            Content = carousel;
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// (Re)starts the automatic movement; its timing belongs to the section pages' issue.
        /// </summary>
        public void InitializeCarouselMovement() => throw new NotImplementedException();

        public void OnBindingContextUpdated(bool isNewBindingContext) => throw new NotImplementedException();
    }
}
