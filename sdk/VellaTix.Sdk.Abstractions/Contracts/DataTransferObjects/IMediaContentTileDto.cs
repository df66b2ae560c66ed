using System.Collections.Generic;
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.Abstractions.Contracts.DataTransferObjects
{
    /// <summary>
    /// A stored tile of playable content, with the products that sell it per platform.
    /// </summary>
    public interface IMediaContentTileDto
    {
        List<TilePurchaseOption> PurchaseOptions { get; }
    }
}
