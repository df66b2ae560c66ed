// Stand-in for Ipott.Social's account views service (Facebook / Google sign-in): the instance that
// the tabbed page manager and the register controller are handed; no member is called.
// added by bootstrap
namespace Ipott.Social.Abstractions.Services
{
	public class AccountViewsService : IAccountViewsService
	{
	}
}
