using System.Collections.Generic;
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.Tiles.Models;
using VellaTix.Sdk.XF.Tiles.ViewCells;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles
{
    /// <summary>
    /// Picks a settings row's cell: the platform's map turns the row's SettingsCellName into a
    /// template key, and DataTemplates turns the key into the cell. A row that the map does not
    /// name gets the SDK's two-line cell.
    /// </summary>
    public abstract class SettingsCellTemplateSelector : DataTemplateSelector
    {
        protected abstract Dictionary<SettingsCellName, string> AndroidTemplatesMap { get; }

        protected abstract Dictionary<SettingsCellName, string> IOSTemplatesMap { get; }

        protected abstract IDictionary<string, DataTemplate> DataTemplates { get; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var map = Device.RuntimePlatform == Device.iOS ? IOSTemplatesMap : AndroidTemplatesMap;
            return map.TryGetValue(((SettingsCellModel)item).SettingsCellName, out var key)
                ? DataTemplates[key]
                : new DataTemplate(typeof(SettingsTwoLineTextCell));
        }
    }
}
