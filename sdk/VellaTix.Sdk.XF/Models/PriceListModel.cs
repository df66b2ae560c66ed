/*
 * Holds the price list's product tiles in a collection that starts empty rather than null.
 * Assigning a new collection goes through Set, while adding items changes the same instance.
 */
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.XF.Tiles.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The products of the price list.
    /// </summary>
    public class PriceListModel : BaseModel
    {
        private ThreadSafeObservableCollection<PriceItemTileModel> products = new ThreadSafeObservableCollection<PriceItemTileModel>();

        public ThreadSafeObservableCollection<PriceItemTileModel> Products
        {
            get => products;
            set => Set(ref products, value);
        }
    }
}
