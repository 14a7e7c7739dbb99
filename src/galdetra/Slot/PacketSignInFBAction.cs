/*
 * Asks the server to sign the current user in with their stored Facebook id. From the reply it
 * decides whether to ask for confirmation, restart or simply finish. The request carries the auth
 * token, the current uid, the fbid and the platform string.
 */
using UnityEngine;
using Telsavex.Dar2.GDS;
using System.Net.Json;
using SlotFramework;

namespace galdetra.Slot
{
	internal class PacketSignInFBAction : PacketRequestAction
	{
		public PacketSignInFBAction ()
		{
		}

		protected override void onEnter ()
		{
			SignInFacebook_Req packet = new SignInFacebook_Req ();
			packet.token = SlotFramework.GlobalInfo.authinfo.token;
			packet.currentUid = SlotFramework.GlobalInfo.userinfo.lluid;
			packet.signInFbid = SlotFramework.GlobalInfo.userinfo.fbid;
			packet.platform = PlatformBridge.xapi.getPlatformString ();
			sendPacket (packet);
		}

		protected override void onPacketResponse (JsonCollection resJsonObj)
		{
			SignInFacebook_Res packet = new SignInFacebook_Res ();
			packet.LoadJSON (resJsonObj);

			if (packet.errorcode == 0) {
				bool guestAccount = packet.guestAccount;
				bool signInCompleted = (packet.signInUID == 0);

				// Example: guestAccount true with signInUID 42 stores the fbid, level and
				// totalMoney in SignInFBData and raises CONFIRM. signInUID 0 falls through to the
				// uid comparison below.
				if (guestAccount && !signInCompleted) {
					SignInFBData data = dataBox.getData<SignInFBData> ();
					data.fbid = GlobalInfo.userinfo.fbid;
					data.level = packet.level;
					data.coin = packet.totalMoney;

					triggerEvent (CommonEvent.CONFIRM);

				} else {
					// A signInUID that differs from the current lluid (42 vs 43) raises RESTART;
					// an equal one finishes.
					if (SlotFramework.GlobalInfo.userinfo.lluid != packet.signInUID) {
						triggerEvent (CommonEvent.RESTART);
					} else {
						finish ();
					}
				}
					
			}
			else {
				// A non-zero errorcode is only logged; no event is raised.
				D.LogError ("PacketCheckFBLoginAction Error errorcode=" + packet.errorcode);
			}
		}

		
	}
}
