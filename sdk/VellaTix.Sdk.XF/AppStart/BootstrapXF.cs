using System.Threading.Tasks;
using Autofac;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.AppStart
{
    /// <summary>
    /// Builds one container from the app's settings, its Forms application and its modules, and
    /// makes it the container that SingletonUtil resolves from.
    /// </summary>
    public class BootstrapXF : IBootstrapXF
    {
        private readonly Application application;

        public BootstrapXF(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// The modules register in the order given, so a service registered by a later module
        /// replaces the one an earlier module registered.
        /// </summary>
        public Task ConfigureEngineAsync(AppSettings settings, params IStartupModule[] modules)
        {
            var builder = new ContainerBuilder();
            builder.RegisterInstance(settings).As(typeof(AppSettings), settings.GetType());
            builder.RegisterInstance(application).As<Application>();
            foreach (var module in modules)
            {
                builder.RegisterModule(module);
            }

            SingletonUtil.Container = builder.Build();
            return Task.CompletedTask;
        }
    }
}
