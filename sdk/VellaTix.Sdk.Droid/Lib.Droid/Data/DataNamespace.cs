namespace VellaTix.Sdk.Lib.Droid.Data
{
    // The app's Android data types come with later issues; this keeps the namespace that the app
    // imports.
    internal static class DataNamespace
    {
    }
}
