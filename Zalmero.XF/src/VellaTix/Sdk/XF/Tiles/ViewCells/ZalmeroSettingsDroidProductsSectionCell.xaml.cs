/*
 * Code-behind for a Grid whose layout comes entirely from compiled XAML, with no logic of its own.
 */
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VellaTix.Sdk.XF.Tiles.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroSettingsDroidProductsSectionCell : Grid
    {
        public ZalmeroSettingsDroidProductsSectionCell()
        {
            // Builds the children declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
