// Stand-in for Xamarin.CommunityToolkit.Markup, the C# markup helpers: the app's files import the
// namespace but call none of its members, so it holds only this empty class.
namespace Xamarin.CommunityToolkit.Markup
{
	public static class GridRowsColumns
	{
	}
}
