using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// A tile layout and the height of the container that shows it.
    /// </summary>
    public class TemplateSelectorData
    {
        public DataTemplateSelector TemplateSelector { get; set; }

        public double ContainerHeight { get; set; }
    }
}
