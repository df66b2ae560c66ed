using System;
using System.Linq;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using VellaTix.Sdk.XF.LiveContentSelector;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles.RealmViewCells
{
    /// <summary>
    /// A carousel of the section's banners, shown with ItemTemplate, that moves on to the next
    /// banner by itself while its cell is in its list.
    /// </summary>
    public class CarouselBannerCellControl : ContentView
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselBannerCellControl));

        public static readonly TimeSpan MovementInterval = TimeSpan.FromSeconds(5);

        private readonly DordenorGridView carousel = new DordenorGridView { IsHorizontal = true };

        // Counts the movements started and stopped; a timer runs only while its movement is the last.
        private int movement;
        private bool isMoving;

        public CarouselBannerCellControl()
        {
            carousel.SetBinding(DordenorGridView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
            Content = carousel;
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// The index of the banner shown.
        /// </summary>
        public int Position { get; private set; }

        /// <summary>
        /// Starts the movement while the cell that holds this control is in its list and there is
        /// more than one banner, else stops it; a call that changes neither does nothing.
        /// </summary>
        public void InitializeCarouselMovement()
        {
            var shouldMove = Parent?.Parent != null && BannerCount > 1;
            if (shouldMove == isMoving)
                return;
            isMoving = shouldMove;
            var current = ++movement;
            if (isMoving)
                Device.StartTimer(MovementInterval, () => MoveToNext(current));
        }

        public void OnBindingContextUpdated(bool isNewBindingContext)
        {
            if (!isNewBindingContext)
                return;
            carousel.ItemsSource = (BindingContext as SectionLiveData)?.Tiles;
            Position = 0;
            InitializeCarouselMovement();
        }

        private int BannerCount => carousel.ItemsSource?.Cast<object>().Count() ?? 0;

        private bool MoveToNext(int current)
        {
            if (current != movement)
                return false;
            Position = BannerCount == 0 ? 0 : (Position + 1) % BannerCount;
            carousel.ScrollTo(Position);
            return true;
        }
    }
}
