using VellaTix.Sdk.XF.Tiles.Models;

namespace Zalmero.Portable.Data
{
    /// <summary>
    /// The brand's data held while the app runs: the price tile of the plan bought through this
    /// device's store.
    /// </summary>
    public class ZalmeroAppData
    {
        public PriceItemTileModel ActivePlanTileModel { get; set; }
    }
}
