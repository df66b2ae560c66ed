namespace VellaTix.Sdk.Lib.Droid.Infrastructure
{
    /// <summary>
    /// An application that casts: the id of its Cast receiver application.
    /// </summary>
    public interface IChromecastApp
    {
        string CastAppId { get; }
    }
}
