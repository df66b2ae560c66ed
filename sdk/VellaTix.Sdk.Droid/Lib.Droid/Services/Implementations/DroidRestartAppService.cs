using System;
using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.Lib.Droid.Services.Implementations
{
    /// <summary>
    /// Starts the app anew from its main activity.
    /// </summary>
    public class DroidRestartAppService : IRestartAppService
    {
        protected readonly Type mainActivityType;

        public DroidRestartAppService(Type mainActivityType)
        {
            this.mainActivityType = mainActivityType ?? throw new ArgumentNullException(nameof(mainActivityType));
        }
    }
}
