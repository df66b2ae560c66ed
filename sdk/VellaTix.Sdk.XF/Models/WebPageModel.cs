namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// Parameter of the web page: the address to show and whether the modal has a close button.
    /// </summary>
    public class WebPageModel
    {
        public string Url { get; set; }

        public bool IsCloseModalVisible { get; set; }
    }
}
