namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Marks a page or controller on which the cast button is not shown in the navigation bar.
    /// </summary>
    public interface IRemoveCastFromNavigation
    {
    }
}
