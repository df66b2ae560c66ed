// Stand-in for Ipott.Social.Abstractions (Facebook / Google sign-in): the sign-in configuration that
// the login and register controllers are handed; no member is called.
// added by sdk-xf-logic
namespace Ipott.Social.Abstractions.Infrastructure
{
	public interface ISocialConfigurationManager
	{
	}
}
