/*
 * Logs in as guest with the device unique ID unless LoginModel already reports a guest login, then
 * finishes immediately.
 */
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class LoginAsGuestAction : JMAction
	{
		public LoginAsGuestAction()
		{
		}

		protected override void onEnter()
		{
			LoginModel loginMdl = globalDataBox.getData<LoginModel>();
			
			if (  !loginMdl.isLoggedInAsGuest() ) {
				string uniqID = PlatformBridge.xapi.getDeviceUniqueID();
				loginMdl.loginAsGuest( uniqID );
			}

			finish();
		}
	}
}
