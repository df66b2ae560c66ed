using System;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Base of the asset (VOD, series, programme) pages that can start the player.
    /// </summary>
    public class BasePlayerAssetPage : BaseContentPage
    {
        /// <summary>
        /// Loading the asset's view model belongs to the asset page's issue.
        /// </summary>
        public BasePlayerAssetPage(string assetId)
        {
            throw new NotImplementedException();
        }

        protected void InitalizeScrollToTop(ScrollView scrollView)
        {
            throw new NotImplementedException();
        }
    }
}
