/*
 * Registers the Android toast, screen and alert-dialog services in an Autofac container when the
 * startup module runs, so code asking for the SDK interfaces gets these implementations.
 */
using Autofac;
using Dordenor.Modules.Mobile.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Lib.Droid.Services;
using VellaTix.Sdk.Lib.Droid.Services.Implementations;

namespace VellaTix.Sdk.Lib.Droid.AppStart
{
    /// <summary>
    /// 	Registers the SDK's Android services: toasts, the screen and the alert dialogs' look.
    /// </summary>
    public class VellaTixSdkLibDroidModule : StartupModule
    {
        public override string ModuleName => nameof(VellaTixSdkLibDroidModule);

        protected override void RegisterServices(ContainerBuilder builder)
        {
            // Keeps the base module's registrations, then adds these.
            base.RegisterServices(builder);

            // One toast service and one screen service, each shared by the whole container.
            builder.RegisterType<DroidToastService>().As<IToastService>().SingleInstance();
            builder.RegisterType<DroidScreenService>().As<IScreenService>().SingleInstance();
            // The dialog provider instead gets one instance per lifetime scope.
            builder.RegisterType<DroidAlertDialogProvider>().As<IDroidAlertDialogProvider>()
                .InstancePerLifetimeScope();
        }
    }
}
