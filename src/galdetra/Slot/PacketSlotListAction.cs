/*
 * Fetches the user's slot game list for the lobby or the lounge, using the lounge flag chosen at
 * construction together with the uid and token. The result goes into the HomeModel held in
 * globalDataBox.
 */
using UnityEngine;
using Telsavex.Dar2.GDS;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	internal class PacketSlotListAction : PacketRequestAction
	{
		bool m_bLounge;
		public PacketSlotListAction (bool bLounge)
		{
			m_bLounge = bLounge;
		}

		protected override void onEnter ()
		{
			Telsavex.Dar2.GDS.GetUserSlotGameInfo_Req packet = new Telsavex.Dar2.GDS.GetUserSlotGameInfo_Req();
			
			packet.userKey.uid = SlotFramework.GlobalInfo.userinfo.lluid;
			packet.token = SlotFramework.GlobalInfo.authinfo.token;
			packet.bLounge = m_bLounge;
				
			sendPacket (packet);
		}

		protected override void onPacketResponse (JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetUserSlotGameInfo_Res packet = new Telsavex.Dar2.GDS.GetUserSlotGameInfo_Res ();
			packet.LoadJSON (resJsonObj);

			HomeModel model = globalDataBox.getData<HomeModel> ();

			// On errorcode 0, the game list, the lobby options and the home banners replace what
			// HomeModel held. On any other code the model is left as it was and only an error is
			// logged.
			if (packet.errorcode == 0) {
				model.gameInfoList = packet.result.gameInfoList;
				model.slotLobbyOptionList = packet.result.slotLobbyOptionList.optionList;
				model.importHomeBannerInfo (packet.homeBannerList.optionList);
				
			} else {
				Debug.LogError ("GetUserSlotGameInfo_Res Error errorcode=" + packet.errorcode);
			}
		}
	}
}
