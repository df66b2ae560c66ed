namespace VellaTix.Sdk.Portable.Data
{
    /// <summary>
    /// The SDK's data held while the app runs.
    /// </summary>
    public class VellaTixSdkAppData
    {
    }
}
