using System.Threading.Tasks;

namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// Localized strings by key; named {placeholders} take the values of the args object's
    /// properties.
    /// </summary>
    public interface IStringsService
    {
        string Format(string key, object args = null);
    }

    public interface IAlertService
    {
        Task DisplayAlertAsync(string title, string message, string cancel);

        /// <summary>
        /// Asks for text: the text typed on accept, null on cancel.
        /// </summary>
        Task<string> DisplayPromptAsync(string title, string message, string accept, string cancel);
    }

    public interface IToastService
    {
        void ShowToast(string message);
    }

    public interface IAnalyticsService
    {
        void SendEvent(string category, string action, string label);
    }

    public interface ICurrencyFormatter
    {
        string Format(decimal amount, string currency);
    }

    public interface IDayFormatService
    {
        string GetFullDateFormat();
    }
}
