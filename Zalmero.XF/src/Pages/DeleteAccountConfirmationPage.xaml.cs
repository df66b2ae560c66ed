/*
 * Shows an account deletion confirmation page bound to a controller from the dependency container.
 * It turns off the iOS safe area and sets the top margin of Stack itself whenever the layout
 * changes.
 */
using VellaTix.Mobile;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using NavigationPage = Xamarin.Forms.NavigationPage;

namespace Zalmero.XF.Pages
{
	public partial class DeleteAccountConfirmationPage : BaseContentPage, IRemoveCastFromNavigation
	{
		#region Fields

		/// <summary>
		/// Приватное поле, определяющее дополнительные размеры снизу в случае активации клавиатуры на устройстве.
		/// </summary>
		private double additionalBottomSpaceHeight;

		#endregion

		#region Ctors

		/// <summary>
		/// Конструктор класса. Инициализирует новый экземпляр класса.
		/// </summary>
		public DeleteAccountConfirmationPage()
		{
			InitializeComponent();

			// XAML bindings on this page resolve against the controller, so it must be set before
			// the page is shown.
			BindingContext = GetDependency<DeleteAccountConfirmationController>();

			// With the safe area off, the top inset comes only from the margin set in
			// OnLayoutPropertyChanged.
			On<iOS>().SetUseSafeArea( false );
		}

		#endregion

		#region Overrides

		/// <inheritdoc/>
		protected override async void OnLayoutPropertyChanged()
		{
			base.OnLayoutPropertyChanged();

			// Android uses the bar height from PageManager; other platforms use the top of the
			// device area.
			var topSpace = Device.RuntimePlatform == Device.Android ? PageManager.BarHeight : DeviceAreaHeight.Top;
			// The offset applies only while a navigation bar is shown; otherwise Stack starts at
			// zero.
			Stack.Margin = new Thickness( 0, NavigationPage.GetHasNavigationBar( this ) ? topSpace : 0, 0, 0 );
		}

		#endregion
	}
}
