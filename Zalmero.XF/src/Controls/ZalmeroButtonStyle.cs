namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Colour scheme of a ZalmeroButton: Main uses the primary button background, Secondary the
    /// secondary one.
    /// </summary>
    public enum ZalmeroButtonStyle
    {
        Main,
        Secondary
    }
}
