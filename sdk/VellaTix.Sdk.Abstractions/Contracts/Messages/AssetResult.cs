using System;
using System.Collections.Generic;
using VellaTix.Sdk.Abstractions.Contracts.DataTransferObjects;

namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// An asset as its page shows it: its tile, cast and crew, recommended assets, a series'
    /// seasons, and the offers of its tile per platform.
    /// </summary>
    public class AssetResult : IMediaContentTileDto
    {
        public TileResult Tile { get; set; }

        public string OriginalTitle { get; set; }

        public DateTime? Released { get; set; }

        public List<string> People { get; set; } = new List<string>();

        public List<TileResult> Recommended { get; set; } = new List<TileResult>();

        public List<SeasonResult> Seasons { get; set; }

        public List<TilePurchaseOption> PurchaseOptions { get; set; }
    }

    /// <summary>
    /// A season of a series and how many episodes it holds.
    /// </summary>
    public class SeasonResult
    {
        public int Number { get; set; }

        public int Episodes { get; set; }
    }

    /// <summary>
    /// Where the player gets an asset from.
    /// </summary>
    public class PlaybackSourceResult
    {
        public string Url { get; set; }
    }
}
