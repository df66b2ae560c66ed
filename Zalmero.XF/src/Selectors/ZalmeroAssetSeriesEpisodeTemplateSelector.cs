/*
 * Picks a cell template for each series episode by device idiom: tablets get the tablet cell, and
 * every other idiom gets the phone cell. The item itself is never inspected.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Zalmero.XF.Tiles;

namespace Zalmero.XF.Selectors
{
	public class ZalmeroAssetSeriesEpisodeTemplateSelector : DataTemplateSelector
	{
		private readonly IDictionary<string, DataTemplate> dataTemplates;

		public ZalmeroAssetSeriesEpisodeTemplateSelector()
		{
			// Both templates are built once per selector instance and reused for every item.
			dataTemplates = new Dictionary<string, DataTemplate>
			{
				["tabletCell"] = new DataTemplate(typeof(ZalmeroAssetSeriesEpisodeTabletCell)),
				["phoneCell"] = new DataTemplate(typeof(ZalmeroAssetSeriesEpisodePhoneCell)),
			};
		}

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			if (Device.Idiom != TargetIdiom.Tablet)
			{
				return dataTemplates["phoneCell"];
			}
			else
			{
				return dataTemplates["tabletCell"];
			}
		}
	}
}
