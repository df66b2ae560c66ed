// Stand-in for Ipott.Social.Abstractions (Facebook / Google sign-in): the account views service that
// the register controller and the tabbed page manager are handed; no member is called.
// added by sdk-xf-logic
namespace Ipott.Social.Abstractions.Services
{
	public interface IAccountViewsService
	{
	}
}
