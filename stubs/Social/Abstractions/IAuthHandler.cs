// Stand-in for Ipott.Social.Abstractions (Facebook / Google sign-in): the sender type of the "LogIn"
// message that the login and register controllers send.
// added by sdk-xf-logic
namespace Ipott.Social.Abstractions.Infrastructure
{
	public interface IAuthHandler
	{
	}
}
