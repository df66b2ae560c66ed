namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// Settings sent by the backend, by name; a value is a JSON token.
    /// </summary>
    public interface ISettingsManager
    {
        object GetSetting(string name);
    }
}
