using Autofac;
using Dordenor.Modules.Mobile.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Droid.Services.Implementations;

namespace VellaTix.Sdk.XF.Droid.AppStart
{
    /// <summary>
    /// 	Registers the SDK's Android services of the Forms app: alerts, the video player and picture-in-picture.
    /// </summary>
    public class VellaTixSdkXfDroidModule : StartupModule
    {
        public override string ModuleName => nameof(VellaTixSdkXfDroidModule);

        protected override void RegisterServices(ContainerBuilder builder)
        {
            base.RegisterServices(builder);

            // One service for the whole app.
            builder.RegisterType<Player.StandInPlayer>().As<IVideoPlayer>().SingleInstance();
            builder.RegisterType<PlayerDroidPictureInPictureService>().As<IPictureInPictureService>().SingleInstance();
            builder.RegisterType<DroidAlertService>().As<IAlertService>().InstancePerLifetimeScope();
        }
    }
}
