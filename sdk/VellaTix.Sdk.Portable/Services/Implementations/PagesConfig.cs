using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    /// <summary>
    /// A platform's pages configuration, read from a JSON file of the form
    /// { "Android": { "Views": [ { "Key": "MySettings" } ] } }.
    /// </summary>
    public class PagesConfig : IPagesConfig
    {
        public IReadOnlyList<IViewDefinition> Views { get; set; }

        /// <summary>
        /// The configuration of each platform in the file, by platform name.
        /// </summary>
        public static IDictionary<string, PagesConfig> ReadByPlatform(Stream json)
        {
            using (var reader = new StreamReader(json))
            {
                return JObject.Parse(reader.ReadToEnd()).Properties().ToDictionary(
                    platform => platform.Name,
                    platform => new PagesConfig
                    {
                        Views = platform.Value["Views"].ToObject<List<ViewDefinition>>()
                    });
            }
        }
    }

    public class ViewDefinition : IViewDefinition
    {
        [JsonProperty(Required = Required.Always)]
        public string Key { get; set; }

        public string PageCodename { get; set; }
    }
}
