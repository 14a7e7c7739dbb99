/*
 * Asks LoginModel to log out of Facebook and finishes only when its callback runs.
 */
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class LogoutFBAction : JMAction
	{
		public LogoutFBAction()
		{
		}

		protected override void onEnter()
		{
			LoginModel loginMdl = globalDataBox.getData<LoginModel>();
			loginMdl.logoutFacebook(()=> {
				finish();
			});
		}
	}
}
