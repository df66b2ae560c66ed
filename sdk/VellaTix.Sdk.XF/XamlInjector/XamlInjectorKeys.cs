namespace VellaTix.Sdk.XF.XamlInjector
{
    /// <summary>
    /// The layout slots that a brand fills with its own views (registered as keyed Views).
    /// </summary>
    public enum XamlInjectorKeys
    {
        Legacy,
        Details,
        Section,
        PlayableControl,
        AssetCellPlayableControl,
        AssetHeaderLayout,
        AssetGalleryLayout,
        AssetListLayout,
        SectionPayableHeaderLayout,
        AssetSeasonLayout
    }
}
