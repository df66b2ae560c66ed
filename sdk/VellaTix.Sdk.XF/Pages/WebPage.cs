using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Commands;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Commands;
using VellaTix.Sdk.XF.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Shows the web page at the model's address, with a button that closes the modal when the
    /// model asks for one.
    /// </summary>
    public class WebPage : BaseContentPage
    {
        public WebPage(WebPageModel model)
        {
            AnalyticsPageName = "Web page";
            BindingContext = model;
            var closeButton = new Button
            {
                Text = "X",
                IsVisible = model.IsCloseModalVisible,
                Command = (ICommand)GetDependency<ICommandFactory>().GetCommand(nameof(CloseCurrentModalCommand), SingletonUtil.Container)
            };
            Content = new StackLayout
            {
                Children =
                {
                    closeButton,
                    new WebView { Source = model.Url, VerticalOptions = LayoutOptions.FillAndExpand }
                }
            };
        }

        public WebView WebView => (WebView)((StackLayout)Content).Children[1];
    }
}
