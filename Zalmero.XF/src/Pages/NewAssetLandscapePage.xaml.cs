/*
 * Shows an asset page in landscape, built from XAML for the given asset id, and makes Container
 * follow the left pane's scroll when it goes above its top. The scroll handler is added in the
 * constructor and removed in Dispose.
 */
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.XamlInjector;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewAssetLandscapePage : BasePlayerAssetPage
    {
        private bool disposed;

        public NewAssetLandscapePage(string assetId) : base(assetId)
        {
            // Must run first, since it creates LeftPaneScrollView and Container from the XAML.
            InitializeComponent();

            InitializeScrollToTop(LeftPaneScrollView);

            AnalyticsPageName = "Asset screen";
            
            LeftPaneScrollView.Scrolled += AssetScrollViewScrolled;
        }
        
        private void AssetScrollViewScrolled(object sender, ScrolledEventArgs e)
        {
            // Only non-positive offsets are copied, so a ScrollY of -30 moves Container up 30
            // units, while normal downward scrolling leaves TranslationY unchanged.
            if (LeftPaneScrollView.ScrollY <= 0)
                Container.TranslationY = LeftPaneScrollView.ScrollY;
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so the handler is removed and base disposal runs
            // only once.
            if (disposed)
                return;
            
            disposed = true;

            if (disposing)
            {
                LeftPaneScrollView.Scrolled -= AssetScrollViewScrolled;
            }
            
            base.Dispose(disposing);
        }
    }
}
