/*
 * Supplies the search screen's group table as a fixed dictionary of eight groups keyed by
 * codename, replacing the base class table. Every group shares the same third argument. The last
 * argument divides the groups into a programs kind and a VODs kind, and local-vods uses the
 * programs kind.
 */
using System.Collections.Generic;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Services.Implementations;

namespace Zalmero.XF.Services
{
	public class ZalmeroSearchSettingsConfiguration : SearchSettingsConfiguration
	{
		public ZalmeroSearchSettingsConfiguration(ISettingsManager settingsManager) : base(settingsManager)
		{ }

		/// <summary>
		/// The getter builds a new dictionary on every read, so a caller can change the result
		/// without affecting later reads, but each read allocates. In every entry the first
		/// constructor argument equals the dictionary key.
		/// </summary>
		public override Dictionary<string, SearchGroupDefinition> GroupCodenamesDictionary => new Dictionary<string, SearchGroupDefinition>
		{
			["programs-today"] = new SearchGroupDefinition(
				"programs-today",
				"searchToday",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupPrograms"),
			["programs-catchup"] = new SearchGroupDefinition(
				"programs-catchup",
				"searchCatchups",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupPrograms"),
			["programs-tomorrow"] = new SearchGroupDefinition(
				"programs-tomorrow",
				"searchFromTomorrow",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupPrograms"),
			["vods"] = new SearchGroupDefinition(
				"vods",
				"searchVod",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupVods"),
			["local-vods"] = new SearchGroupDefinition(
				"local-vods",
				"searchVodLocal",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupPrograms"),
			["music"] = new SearchGroupDefinition(
				"music",
				"searchMusic",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupVods"),
			["video"] = new SearchGroupDefinition(
				"video",
				"searchVideo",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupVods"),
			["series"] = new SearchGroupDefinition(
				"series",
				"searchSeries",
				"CarouselSearchPhotoMedium",
				"SearchConcreteGroupVods"),
		};
	}
}
