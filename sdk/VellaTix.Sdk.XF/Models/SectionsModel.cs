using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.XF.LiveContentSelector;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The sections of a page, or the groups of search results, in the order shown.
    /// </summary>
    public class SectionsModel : BaseModel
    {
        private ThreadSafeObservableCollection<SectionLiveData> sections = new ThreadSafeObservableCollection<SectionLiveData>();

        public ThreadSafeObservableCollection<SectionLiveData> Sections
        {
            get => sections;
            set => Set(ref sections, value);
        }
    }
}
