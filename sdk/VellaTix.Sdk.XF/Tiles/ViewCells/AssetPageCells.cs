using System;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles.ViewCells
{
    /// <summary>
    /// Item template of the asset page's photo gallery; the photo tile belongs to the asset page's
    /// issue.
    /// </summary>
    public class AssetPhotoGalleryCell : DataTemplate
    {
        public AssetPhotoGalleryCell() : base(() => throw new NotImplementedException())
        {
        }
    }

    /// <summary>
    /// Item template of the asset page's additional videos; the video tile belongs to the asset
    /// page's issue.
    /// </summary>
    public class AdditionalVideoCell : DataTemplate
    {
        public AdditionalVideoCell() : base(() => throw new NotImplementedException())
        {
        }
    }
}
