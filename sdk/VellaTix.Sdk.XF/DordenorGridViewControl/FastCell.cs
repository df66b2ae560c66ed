using Xamarin.Forms;

namespace VellaTix.Sdk.XF.DordenorGridViewControl
{
    /// <summary>
    /// A tile of DordenorGridView. Subclasses build their layout in InitializeCell, which runs
    /// when the cell is created; the appearing hooks run as the cell enters and leaves the grid.
    /// </summary>
    public class FastCell : ContentView
    {
        private object lastBindingContext;

        public FastCell()
        {
            InitializeCell();
            NestedGridView?.SetBinding(DordenorGridView.ItemsSourceProperty, "Tiles");
        }

        /// <summary>
        /// A grid view nested in this cell (a carousel row), which scrolls on its own and shows the
        /// tiles of the cell's section.
        /// </summary>
        public DordenorGridView NestedGridView { get; set; }

        protected virtual void InitializeCell()
        {
        }

        public virtual void OnCellAppearing()
        {
        }

        public virtual void OnCellDisappeared()
        {
        }

        public virtual void OnBindingContextUpdated(bool isNewBindingContext)
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var isNew = !ReferenceEquals(lastBindingContext, BindingContext);
            lastBindingContext = BindingContext;
            OnBindingContextUpdated(isNew);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null)
                OnCellAppearing();
            else
                OnCellDisappeared();
        }
    }
}
