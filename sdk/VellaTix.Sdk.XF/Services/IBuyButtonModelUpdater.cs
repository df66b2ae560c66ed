namespace VellaTix.Sdk.XF.Services
{
    /// <summary>
    /// Sets the buy button of an asset page from the user's content rights.
    /// </summary>
    public interface IBuyButtonModelUpdater
    {
    }
}
