using System.Windows.Input;
using VellaTix.Sdk.Portable.Models;

namespace VellaTix.Sdk.XF.Tiles.Models
{
    /// <summary>
    /// One of the user's products in the settings products row; the command opens it.
    /// </summary>
    public class UserProductOnSettingsModel
    {
        public string Name { get; set; }

        public string ShortDescription { get; set; }

        public ProductModel ProductModel { get; set; }

        public ICommand Command { get; set; }
    }
}
