/*
 * Registers the brand's services on top of the base startup module. These are its configuration,
 * read from an embedded JSON resource; one shared app data container; and one pages config per
 * platform, read from a second embedded resource and keyed by its platform.
 */
using System.IO;
using Autofac;
using Newtonsoft.Json;
using Dordenor.Modules.Mobile.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services.Implementations;
using Zalmero.Portable.Data;

namespace Zalmero.Portable.AppStart
{
    /// <summary>
    /// The brand's portable services: its configuration from Configuration/configuration.json, its
    /// data, and its views per platform from Configuration/views.json.
    /// </summary>
    public class ZalmeroPortableModule : StartupModule
    {
        public override string ModuleName => "ZalmeroPortableModule";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            base.RegisterServices(builder);
            using (var configuration = new StreamReader(typeof(ZalmeroPortableModule).Assembly.GetManifestResourceStream("Zalmero.Portable.configuration.json")))
            {
                // The brand's configuration is offered as the SDK's base configuration container,
                // and the one deserialized instance serves every resolve.
                builder.RegisterInstance(new ConfigurationContainer<ZalmeroConfiguration>
                {
                    Configuration = JsonConvert.DeserializeObject<ZalmeroConfiguration>(configuration.ReadToEnd())
                }).As<IConfigurationContainer<IgoSdkConfiguration>>();
            }

            builder.RegisterType<AppDataContainer<ZalmeroAppData>>().As<IAppDataContainer<ZalmeroAppData>>().SingleInstance();
            using (var views = typeof(ZalmeroPortableModule).Assembly.GetManifestResourceStream("Zalmero.Portable.views.json"))
            {
                // The loop stays inside the using block so the resource stream is still open while
                // the platforms are read. Each pages config is then resolved by its platform key.
                foreach (var platform in PagesConfig.ReadByPlatform(views))
                {
                    builder.RegisterInstance(platform.Value).Keyed<IPagesConfig>(platform.Key);
                }
            }
        }
    }
}
