/*
 * A Grid-based control whose layout is declared in its paired XAML, compiled ahead of time and
 * loaded by the constructor.
 */
using Zalmero.XF.Converters;
using FFImageLoading.Forms;
using VellaTix.Sdk.XF.Abstractions;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.Controls.AssetPage;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ZalmeroAssetGallery : Grid
	{
		public ZalmeroAssetGallery()
		{
			// Builds the XAML-declared children and properties; without this call none of them are
			// applied.
			InitializeComponent();
		}
	}
}
