/*
 * Declares a bottom bar appearance service that adds no members.
 */
using VellaTix.Sdk.XF.Droid.Services;

namespace Zalmero.App.XF.Droid.Services
{
    public class ZalmeroBottomBarAppearanceService : IDroidBottomBarAppearanceService
    {
    }
}
