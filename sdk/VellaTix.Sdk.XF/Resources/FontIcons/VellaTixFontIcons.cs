using System.Collections.Generic;

namespace VellaTix.Sdk.XF.Resources.FontIcons
{
    /// <summary>
    /// The SDK's icon set, stored by VellaTixStyle under "FontIcon" + each name.
    /// </summary>
    public static class VellaTixFontIcons
    {
        /// <summary>
        /// Codepoints of the Material icon glyphs, which the "IconFont" family draws.
        /// </summary>
        public static IDictionary<string, Icon> Icons
            => new Dictionary<string, Icon>
            {
                { "ArrowDown", new Icon("\ue313") },
                { "ArrowDropDown", new Icon("\ue5c5") },
                { "Book", new Icon("\ue865") },
                { "CheckBox", new Icon("\ue834") },
                { "CheckBoxOutline", new Icon("\ue835") },
                { "ChevronRight", new Icon("\ue5cc") },
                { "Close", new Icon("\ue5cd") },
                { "DeletePermanently", new Icon("\ue92b") },
                { "Done", new Icon("\ue876") },
                { "Equalizer", new Icon("\ue01d") },
                { "ExpandLess", new Icon("\ue5ce") },
                { "OpenInNew", new Icon("\ue89e") },
                { "Person", new Icon("\ue7fd") },
                { "Play", new Icon("\ue037") },
                { "Settings", new Icon("\ue8b8") }
            };
    }
}
