/*
 * Registers the Android ads service for dependency injection as this startup module. One instance
 * per lifetime scope serves both the Android-specific and the shared ads interfaces.
 */
#region Usings

using Autofac;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Player.Plugins.Ads.Droid.Services.Implementations;
using Dordenor.Modules.Mobile.AppStart;

#endregion

// ReSharper disable once CheckNamespace
namespace Dordenor.Player.Plugins.Ads.Droid.AppStart
{
	public class DordenorPlayerPluginsAdsDroidModule : StartupModule
	{
		public override string ModuleName => "DordenorPlayerPluginsAdsDroid";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			base.RegisterServices(builder);

			builder.RegisterType<DroidAdsService>()
			       .As<IDroidAdsService>()
			       .As<IBaseAdsService>()
			       .InstancePerLifetimeScope();
		}
	}
}
