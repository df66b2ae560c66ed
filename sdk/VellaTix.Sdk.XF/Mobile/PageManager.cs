namespace VellaTix.Mobile
{
    /// <summary>
    /// Sizes of the platform's page chrome, set by the platform code.
    /// </summary>
    public static class PageManager
    {
        /// <summary>
        /// Height of the navigation bar, in device-independent units.
        /// </summary>
        public static double BarHeight { get; set; }
    }
}
