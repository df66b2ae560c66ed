using Autofac;

namespace VellaTix.Sdk.Portable.Utils
{
    /// <summary>
    /// Resolves services for code that the container does not build (converters, views). The
    /// bootstrap sets Container once the container is built.
    /// </summary>
    public static class SingletonUtil
    {
        public static ILifetimeScope Container { get; set; }

        public static T Resolve<T>() => Container.Resolve<T>();
    }
}
