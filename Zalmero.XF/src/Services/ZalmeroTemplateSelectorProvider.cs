/*
 * Gives the asset page the same carousel setup for EPG, VOD and series assets. Each call builds a
 * new CarouselPhotoMediumTemplateSelector and reads the container height from the
 * TileHeightAssetPhotoMedium application resource. The VOD method ignores its model argument.
 */
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Services.Implementations;
using Xamarin.Forms;
using Zalmero.XF.Selectors;
using Zalmero.XF.Tiles;

namespace Zalmero.XF.Services
{
	public class ZalmeroTemplateSelectorProvider : ITemplateSelectorProvider
	{
		/// <summary>
		/// Application.Current must already be set; when the resource is missing, the height is
		/// whatever GetResourceOrDefault returns.
		/// </summary>
		public TemplateSelectorData GetTemplateSelectorDataForEpgAsset() => new TemplateSelectorData
		{
			TemplateSelector = new CarouselPhotoMediumTemplateSelector(),
			ContainerHeight = Application.Current.Resources.GetResourceOrDefault<double>("TileHeightAssetPhotoMedium")
		};

		public TemplateSelectorData GetTemplateSelectorDataForVodAsset(AssetPageModel model) => new TemplateSelectorData
		{
			TemplateSelector = new CarouselPhotoMediumTemplateSelector(),
			ContainerHeight = Application.Current.Resources.GetResourceOrDefault<double>("TileHeightAssetPhotoMedium")
		};

		public TemplateSelectorData GetTemplateSelectorDataForSeriesAsset() => new TemplateSelectorData
		{
			TemplateSelector = new CarouselPhotoMediumTemplateSelector(),
			ContainerHeight = Application.Current.Resources.GetResourceOrDefault<double>("TileHeightAssetPhotoMedium")
		};
	}
}
