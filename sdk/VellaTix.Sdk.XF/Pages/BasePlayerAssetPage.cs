using System.ComponentModel;
using System.Threading.Tasks;
using Autofac;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.ViewModels;
using VellaTix.Sdk.XF.XamlInjector;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Base of the asset (VOD, series, programme) pages that can start the player.
    /// </summary>
    public class BasePlayerAssetPage : BaseContentPage
    {
        /// <summary>
        /// Loads the asset from the server and sets the view model that fits it (a series' own for
        /// a series), before the page builds its views; the page's parts come from a scope of its own.
        /// </summary>
        public BasePlayerAssetPage(string assetId)
        {
            var scope = SingletonUtil.Container.BeginLifetimeScope();
            XamlInjectorContainer.PageScope = scope;
            Device.BeginInvokeOnMainThread(() => XamlInjectorContainer.PageScope = null);
            // Off the caller's thread, which may be the main thread that the answer needs.
            var asset = Task.Run(() => scope.Resolve<IPageApiService>().GetAssetAsync(assetId)).GetAwaiter().GetResult();
            var viewModel = asset.Seasons != null ? scope.Resolve<SeriesAssetViewModel>() : scope.Resolve<BaseAssetViewModel>();
            viewModel.SetAsset(asset);
            BindingContext = viewModel;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            var viewModel = (BaseAssetViewModel)BindingContext;
            await viewModel.UpdateBuyButtonAsync();
            // The header reads the asset's state when its binding context is set.
            BindingContext = null;
            BindingContext = viewModel;
        }

        protected void InitializeScrollToTop(ScrollView scrollView)
        {
            ((BaseAssetViewModel)BindingContext).Model.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(AssetPageModel.CurrentAsset))
                    scrollView.ScrollToAsync(0, 0, false);
            };
        }
    }
}
