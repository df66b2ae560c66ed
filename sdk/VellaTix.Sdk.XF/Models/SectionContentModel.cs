using VellaTix.Sdk.Abstractions.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The tile layout of a section's content.
    /// </summary>
    public class SectionContentModel : BaseModel
    {
        private DataTemplateSelector templateSelector;
        private int itemsPerRow;

        public DataTemplateSelector TemplateSelector
        {
            get => templateSelector;
            set => Set(ref templateSelector, value);
        }

        public int ItemsPerRow
        {
            get => itemsPerRow;
            set => Set(ref itemsPerRow, value);
        }
    }
}
