/*
 * Holds the settings page rows as a collection of SettingsCellModel that starts empty. Assigning a
 * new collection goes through the base class's Set.
 */
using System.Collections.ObjectModel;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.XF.Tiles.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The rows of the settings page.
    /// </summary>
    public class SettingsModel : BaseModel
    {
        private ObservableCollection<SettingsCellModel> settingsItems = new ObservableCollection<SettingsCellModel>();

        public ObservableCollection<SettingsCellModel> SettingsItems
        {
            get => settingsItems;
            set => Set(ref settingsItems, value);
        }
    }
}
