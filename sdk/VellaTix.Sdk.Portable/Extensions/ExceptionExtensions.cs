using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Infrastructure;

namespace VellaTix.Sdk.Portable.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Reports a caught exception. No crash-reporting service is joined, so the report goes to
        /// the error output.
        /// </summary>
        public static Task SendToSentryAsync(this Exception exception, ErrorLevel errorLevel = ErrorLevel.Error)
        {
            return Console.Error.WriteLineAsync($"[{errorLevel}] {exception}");
        }
    }
}
