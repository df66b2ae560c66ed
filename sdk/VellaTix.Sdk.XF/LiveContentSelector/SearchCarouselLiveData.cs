namespace VellaTix.Sdk.XF.LiveContentSelector
{
    /// <summary>
    /// A carousel of search results: one group, opened in full by its concrete group page.
    /// </summary>
    public class SearchCarouselLiveData
    {
        public string HeaderText { get; set; }

        public string GroupCodename { get; set; }

        /// <summary>
        /// The phrase the results were found for.
        /// </summary>
        public string Phrase { get; set; }
    }
}
