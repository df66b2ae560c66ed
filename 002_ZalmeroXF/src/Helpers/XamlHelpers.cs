using System;

namespace Zalmero.XF.Helpers
{
    public static class XamlHelpers
    {
        /// <summary>
        /// Number of grid columns a tile of the given width covers. The column width comes with the
        /// tile layout of a later issue.
        /// </summary>
        public static int GetColumnSpan(double tileWidth)
        {
            throw new NotImplementedException();
        }
    }
}
