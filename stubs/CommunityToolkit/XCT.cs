// Stand-in for Xamarin.CommunityToolkit.Helpers.XCT: the library's start-up call. This stand-in has
// nothing to register, so Init does nothing.
namespace Xamarin.CommunityToolkit.Helpers
{
	public static class XCT
	{
		public static void Init()
		{
		}
	}
}
