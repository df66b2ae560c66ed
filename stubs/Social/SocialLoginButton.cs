// Stand-in for Ipott.Social.XF.Controls, the Facebook / Google sign-in buttons. There is no sign-in
// service here: the login page names this namespace but places no control from it, so it holds only a
// plain button.
using Xamarin.Forms;

namespace Ipott.Social.XF.Controls
{
	public class SocialLoginButton : Button
	{
	}
}
