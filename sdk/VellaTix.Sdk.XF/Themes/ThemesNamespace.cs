namespace VellaTix.Sdk.XF.Themes
{
    // Zalmero.XF imports this namespace but uses none of its types; this keeps the import valid.
    internal static class ThemesNamespace
    {
    }
}
