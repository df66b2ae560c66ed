namespace Zalmero.XF
{
    /// <summary>
    /// Resource keys shared by the brand's pages.
    /// </summary>
    public static class AppSdkTexts
    {
        public const string FontIconSettings = "FontIconSettings";
    }
}
