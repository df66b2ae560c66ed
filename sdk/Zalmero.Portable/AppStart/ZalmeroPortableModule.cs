using Dordenor.Modules.Mobile.AppStart;

namespace Zalmero.Portable.AppStart
{
    /// <summary>
    /// The brand's portable services.
    /// </summary>
    public class ZalmeroPortableModule : StartupModule
    {
        public override string ModuleName => "ZalmeroPortableModule";
    }
}
