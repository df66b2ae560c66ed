using System;
using Autofac;
using VellaTix.Sdk.Lib.Droid.Services;
using VellaTix.Sdk.Lib.Droid.Services.Implementations;
using Zalmero.App.XF.Droid.Services;
using Dordenor.Modules.Mobile.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Droid.Services;

namespace Zalmero.App.XF.Droid.AppStart
{
    /// <summary>
    /// 	Registers all dependencies corresponding to this module.
    /// </summary>
    public class ZalmeroXfDroidModule : StartupModule
    {
        /// <see cref="IModule.ModuleName" />
        public override string ModuleName => nameof(ZalmeroXfDroidModule);

        /// <summary>
        /// 	This function is used by the module manager to register the services of the module.
        /// 	Overrides should call the base method.
        /// </summary>
        protected override void RegisterServices(ContainerBuilder builder)
        {
            // Registers the base module's services first, so the registrations below for the same
            // interfaces take precedence in Autofac.
            base.RegisterServices(builder);

            builder.RegisterType<DroidRestartAppService>().As<IRestartAppService>()
                .WithParameter(new TypedParameter(typeof(Type), typeof(MainActivity))).InstancePerLifetimeScope();

            builder.RegisterType<ZalmeroBottomBarAppearanceService>().As<IDroidBottomBarAppearanceService>()
                .InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroDroidAlertDialogProvider>().As<IDroidAlertDialogProvider>()
                .InstancePerLifetimeScope();
            // Exposed under both the base class and the interface; each lifetime scope shares one
            // instance.
            builder.RegisterType<ZalmeroAppBillingDroidService>().As<BaseInAppBillingService>().As<IInAppBillingService>()
                .InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroDroidAlertService>().As<IAlertService>().InstancePerLifetimeScope();
        }
    }
}
