namespace VellaTix.Mobile
{
    /// <summary>
    /// Sizes of the platform's page chrome.
    /// </summary>
    public static class PageManager
    {
        /// <summary>
        /// Height of the navigation bar, in device-independent units. No platform code in this build
        /// measures it, so it stays 0.
        /// </summary>
        public static double BarHeight { get; set; }
    }
}
