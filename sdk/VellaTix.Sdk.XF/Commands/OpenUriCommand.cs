using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Portable.Commands;
using Xamarin.Essentials;

namespace VellaTix.Sdk.XF.Commands
{
    /// <summary>
    /// Opens the address in the browser; an empty address does nothing.
    /// </summary>
    public class OpenUriCommand : AsyncCommand<string>
    {
        public override async Task ExecuteAsync(string parameter)
        {
            if (string.IsNullOrEmpty(parameter))
            {
                return;
            }

            await Launcher.OpenAsync(new Uri(parameter));
        }
    }
}
