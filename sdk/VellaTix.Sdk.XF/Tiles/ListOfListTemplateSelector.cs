using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles
{
    /// <summary>
    /// Picks the row template (carousel, banner list...) of each section of a page by the section's
    /// layout name.
    /// </summary>
    public class ListOfListTemplateSelector : DataTemplateSelector
    {
        private readonly IDictionary<string, DataTemplate> dataTemplates = new Dictionary<string, DataTemplate>();

        public IDictionary<string, DataTemplate> GetAllDataTemplates() => dataTemplates;

        /// <summary>
        /// The section model that names the layout belongs to the section pages' issue.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => throw new NotImplementedException();
    }
}
