namespace VellaTix.Sdk.XF.Resources.FontIcons
{
    /// <summary>
    /// A glyph of the icon font (named by the "IconFont" resource).
    /// </summary>
    public class Icon
    {
        public Icon(string glyph)
        {
            Glyph = glyph;
        }

        public string Glyph { get; }
    }
}
