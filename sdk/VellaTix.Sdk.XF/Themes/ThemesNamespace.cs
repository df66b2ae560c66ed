namespace VellaTix.Sdk.XF.Themes
{
    // The app themes come with the start path; this keeps the namespace that Zalmero.XF imports.
    internal static class ThemesNamespace
    {
    }
}
