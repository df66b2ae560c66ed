namespace VellaTix.Sdk.XF.Droid.Services
{
    /// <summary>
    /// The look of the tab bar at the bottom of the main page; an app that sets nothing keeps the
    /// platform's look.
    /// </summary>
    public interface IDroidBottomBarAppearanceService
    {
    }
}
