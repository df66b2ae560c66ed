/*
 * Builds a settings master-detail page whose master pane is SettingsIosLandscapePage and whose
 * detail pane is a blank page tinted from the "ColorIosSubheaderBg" resource. The icon is a glyph
 * from the app's icon font, and the title comes from the strings service.
 */
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;

namespace Zalmero.XF.Pages {
    public class SettingsMasterDetailIosPage : MasterDetailPage {
        ContentPage _blankPage;
        public ContentPage BlankPage {
            get => _blankPage;
            set {
                // Reassigning the same page raises no property-change notification.
                if (Equals(_blankPage, value))
                    return;
                _blankPage = value;
                OnPropertyChanged();
            }
        }

        public SettingsMasterDetailIosPage( ) {
            IconImageSource = GetFontImageSource(AppSdkTexts.FontIconSettings);
            Title = SingletonUtil.Resolve<IStringsService>().Format("sdk.settings");
            // The default Color stays in use when the resource is missing or null.
            var bgColor = new Color();
            if (Application.Current.Resources.TryGetValue("ColorIosSubheaderBg", out object resource) && resource != null) {
                bgColor = (Color)resource;
            }
            BlankPage = new ContentPage() { BackgroundColor = bgColor };
            Master = new SettingsIosLandscapePage();
            Detail = BlankPage;
        }

        private FontImageSource GetFontImageSource( string resourceKey ) {
            if (Application.Current.Resources.TryGetValue("IconFont", out object iconFontFamily) && Application.Current.Resources.TryGetValue(resourceKey, out object resGlyph))
                return new FontImageSource {
                    FontFamily = iconFontFamily.ToString(),
                    Size = 24,
                    Glyph = resGlyph.ToString()
                };
            return new FontImageSource();
        }
    }
}
