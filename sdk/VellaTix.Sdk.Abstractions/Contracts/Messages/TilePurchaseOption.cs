using System.Collections.Generic;

namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// The products that sell a tile on one platform.
    /// </summary>
    public class TilePurchaseOption
    {
        public string PlatformCodename { get; set; }

        public List<ProductResult> Products { get; set; }
    }

    /// <summary>
    /// A tile's price.
    /// </summary>
    public class TilePrice
    {
    }
}
