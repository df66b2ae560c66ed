using System;
using System.Collections.Generic;

namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// A section of a CMS page (or a page of a search group's results): the layout codename of its
    /// row, the tile layout of its grid when it names one, its tiles of the page asked for and how
    /// many it holds in all.
    /// </summary>
    public class SectionResult
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Layout { get; set; }

        public string TileLayout { get; set; }

        public int Total { get; set; }

        public List<TileResult> Tiles { get; set; } = new List<TileResult>();
    }

    /// <summary>
    /// A tile: an asset, a banner, or a banner about an asset.
    /// </summary>
    public class TileResult
    {
        public string Id { get; set; }

        public string Type { get; set; }

        public string Codename { get; set; }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public string Genre { get; set; }

        public string Description { get; set; }

        public string ImageUrl { get; set; }

        public DateTime? StartTime { get; set; }

        public bool IsFavorite { get; set; }

        public BannerResult Banner { get; set; }
    }

    public class BannerResult
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string ImageUrl { get; set; }

        public string ButtonText { get; set; }

        /// <summary>
        /// What a tap opens: "asset" or "section", and its id.
        /// </summary>
        public string LinkType { get; set; }

        public string LinkId { get; set; }
    }
}
