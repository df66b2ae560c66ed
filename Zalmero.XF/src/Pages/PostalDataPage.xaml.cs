/*
 * Resolves a postal data controller from the dependency container, optionally passes it a parent
 * string, makes it the page's binding context and tells it when the page appears.
 */
using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostalDataPage : BaseContentPage, IRemoveCastFromNavigation
    {
        /// <summary>
        /// Set only by InitializeController, which both constructors call before using it.
        /// </summary>
        private ZalmeroPostalDataController controller;

        public PostalDataPage()
        {
            this.InitializeComponent();

            this.InitializeController();
            this.BindingContext = this.controller;
        }

        public PostalDataPage(string parent)
        {
            this.InitializeComponent();

            this.InitializeController();
            // The controller is assigned just above, so the parent string can only be passed after
            // InitializeController has run.
            this.controller.SetParameter(parent);
            this.BindingContext = this.controller;
        }

        private void InitializeController()
        {
            this.AnalyticsPageName = "Postal Data sceen";
            this.controller = this.GetDependency<ZalmeroPostalDataController>();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Base appearance handling runs first, then the controller's own asynchronous
            // appearance work.
            await this.controller?.OnAppearingAsync();
        }
    }
}
