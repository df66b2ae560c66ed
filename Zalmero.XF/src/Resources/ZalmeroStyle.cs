/*
 * Builds the brand theme on top of the SDK's VellaTixStyle. Its constructor passes merged
 * dictionaries to the base and then sets iOS bar resources. Each override calls its base version
 * first and then writes its own keys, so the brand values replace the SDK values stored under the
 * same keys.
 */
using System.Collections.Generic;

using Zalmero.XF.Templates;

using VellaTix.Sdk.XF.Resources;
using VellaTix.Sdk.XF.Resources.FontIcons;

using Xamarin.Forms;

namespace Zalmero.XF.Resources
{
    public class ZalmeroStyle : VellaTixStyle
    {
        public ZalmeroStyle(params ResourceDictionary[] mergedResources)
            : base(mergedResources)
        {
            // Reads a key the base constructor must already have set, because the
            // ResourceDictionary indexer throws KeyNotFoundException when the key is absent.
            this["CollectionPosterItemsPerRow"] = this["CollectionPhotoItemsPerRow"];
            this["IosTabBarItemsAreUppercase"] = true;
            this["IosNavigationTitlesAreUppercase"] = true;
            this["IosTabBarFontName"] = "RefrigeratorDeluxe-Extrabold";
            this["IosNavigationBarFontName"] = "RefrigeratorDeluxe-Extrabold";
        }

        public override void InitFonts()
        {
            // Runs first so the brand font names below overwrite any SDK defaults.
            base.InitFonts();
            this["IconFont"] = Device.RuntimePlatform == Device.Android ? "AndroidIcons" : "IosIcons";

            this["FontBold"] = "UrbaneBold";
            this["FontMedium"] = "UrbaneMedium";
            this["FontMediumRegular"] = "UrbaneMedium";
            this["FontRegular"] = "UrbaneMedium";
            this["FontLight"] = "UrbaneMedium";
            this["FontRefrigerator"] = "RefrigeratorDeluxe";
        }

        protected override void InitFontIcons(IDictionary<string, Icon> icons)
        {
            base.InitFontIcons(icons);
            // Applies the brand glyphs after the incoming set, so they are added on top of it.
            base.InitFontIcons(ZalmeroFontIcons.Icons);
        }

        protected override double GetHeightForAdditionalSpace(string assetTileKey)
        {
            // Returns 78 for every asset tile key.
            return 78;
        }

        protected override void AddControlTemplates()
        {
            base.AddControlTemplates();

            if (Device.RuntimePlatform == Device.iOS)
            {
                this["IgoPopupTemplate"] = new ZalmeroPopupIosTemplate();
            }
        }
    }
}
