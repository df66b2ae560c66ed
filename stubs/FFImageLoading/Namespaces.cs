// Stand-in for the FFImageLoading.Work and FFImageLoading.Transformations namespaces: the app's files
// import them but call none of their members, so each holds only one empty class.
namespace FFImageLoading.Work
{
	public class TaskParameter
	{
	}
}

namespace FFImageLoading.Transformations
{
	public class CircleTransformation
	{
	}
}
