using System;
using System.Collections.Generic;
using VellaTix.Sdk.XF.Resources.FontIcons;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Resources
{
    /// <summary>
    /// The app's styles: merges the given dictionaries (colours, theme), then fills in the fonts,
    /// the font icons and the control templates, each step overridable by a brand.
    /// </summary>
    public class VellaTixStyle : ResourceDictionary
    {
        public VellaTixStyle(params ResourceDictionary[] mergedResources)
        {
            foreach (var resources in mergedResources)
                MergedDictionaries.Add(resources);

            InitFonts();
            // The SDK's own fonts, icons and templates (its full key set) come with the start path.
            InitFontIcons(new Dictionary<string, Icon>());
            AddControlTemplates();
        }

        public virtual void InitFonts()
        {
        }

        /// <summary>
        /// Stores each icon's glyph under "FontIcon" + its name; a later icon of the same name
        /// replaces the earlier one.
        /// </summary>
        protected virtual void InitFontIcons(IDictionary<string, Icon> icons)
        {
            foreach (var icon in icons)
                this["FontIcon" + icon.Key] = icon.Value.Glyph;
        }

        /// <summary>
        /// The height that a tile of the given kind adds below its image (title, subtitle).
        /// </summary>
        protected virtual double GetHeightForAdditionalSpace(string assetTileKey) => throw new NotImplementedException();

        protected virtual void AddControlTemplates()
        {
        }
    }
}
