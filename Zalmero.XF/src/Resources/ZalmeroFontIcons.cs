using System.Collections.Generic;

using VellaTix.Sdk.XF.Resources.FontIcons;

namespace Zalmero.XF.Resources
{
    /// <summary>
    /// Brand glyphs merged on top of the SDK icon set by ZalmeroStyle.InitFontIcons.
    /// </summary>
    public static class ZalmeroFontIcons
    {
        /// <summary>
        /// Codepoints sit in the Unicode private-use area and only draw in the font named by the
        /// "IconFont" resource.
        /// </summary>
        public static IDictionary<string, Icon> Icons
            => new Dictionary<string, Icon>
            {
                { "ZalmeroArrowPlay", new Icon("\ue9ca") },
                { "ZalmeroBookmarkOutlined", new Icon("\ue966") },
                { "ZalmeroBookmark", new Icon("\ue965") },
                { "ZalmeroLock", new Icon("\uea36") },
                { "ZalmeroStar", new Icon("\ue9a0") }
            };
    }
}
