using System;

namespace Zalmero.XF.Helpers
{
    public static class XamlHelpers
    {
        /// <summary>
        /// Number of grid columns a tile of the given width covers: the columns of the collection
        /// tile layout, with the spacing between them, at least one.
        /// </summary>
        public static int GetColumnSpan(double tileWidth)
        {
            var resources = Xamarin.Forms.Application.Current.Resources;
            var spacing = (double)resources["CollectionTileSpacing"];
            return Math.Max(1, (int)Math.Round((tileWidth + spacing) / ((double)resources["CollectionPhotoTileWidth"] + spacing)));
        }
    }
}
