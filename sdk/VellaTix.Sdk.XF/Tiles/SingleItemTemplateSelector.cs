using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles
{
    /// <summary>
    /// Shows every item of a row with the one template that the subclass registers under its tile
    /// kind.
    /// </summary>
    public class SingleItemTemplateSelector : DataTemplateSelector
    {
        public IDictionary<string, DataTemplate> DataTemplates { get; } = new Dictionary<string, DataTemplate>();

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => DataTemplates.Values.Single();
    }
}
