using System;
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

        public static T Resolve<T>()
        {
            if (Container == null)
            {
                throw new InvalidOperationException("The container is not built yet: SingletonUtil.Container is unset.");
            }

            return Container.Resolve<T>();
        }
    }
}
