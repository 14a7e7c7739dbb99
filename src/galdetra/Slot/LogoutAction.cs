/*
 * Logs out through the global LoginModel and finishes in the same call.
 */
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class LogoutAction : JMAction
	{
		public LogoutAction()
		{
		}

		protected override void onEnter()
		{
			LoginModel loginMdl = globalDataBox.getData<LoginModel>();
			loginMdl.logOut();
			finish();
		}
	}
}
