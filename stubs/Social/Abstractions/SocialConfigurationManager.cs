// Stand-in for Ipott.Social's sign-in configuration (Facebook / Google sign-in): the instance that the
// login and register controllers are handed; no member is called.
// added by bootstrap
namespace Ipott.Social.Abstractions.Infrastructure
{
	public class SocialConfigurationManager : ISocialConfigurationManager
	{
	}
}
