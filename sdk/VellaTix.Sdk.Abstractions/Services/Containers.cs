using System;
using System.Collections.Generic;

namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// Holds the app's configuration of type T.
    /// </summary>
    public interface IConfigurationContainer<out T>
    {
        T Configuration { get; }
    }

    /// <summary>
    /// Holds the app's runtime data of type T.
    /// </summary>
    public interface IAppDataContainer<out T>
    {
        T Data { get; }
    }

    /// <summary>
    /// Knows the views of type T that the app can show.
    /// </summary>
    public interface IViewsConfigurationManager<T>
    {
        /// <summary>
        /// The views the app opens with, in order (the tabs of the main page).
        /// </summary>
        IReadOnlyList<T> Views { get; }

        /// <summary>
        /// The type of the page shown under the key.
        /// </summary>
        Type GetPageType(string key);
    }
}
