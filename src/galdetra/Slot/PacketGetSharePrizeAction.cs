/*
 * Requests the share bonus for the current user, sending the user's level with the request.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	class PacketGetSharePrizeAction : PacketRequestAction
	{
		public PacketGetSharePrizeAction()
		{
		}

		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.GetSharePrize_Req req = new Telsavex.Dar2.GDS.GetSharePrize_Req();
			req.token = GlobalInfo.authinfo.token;
			req.uid = GlobalInfo.userinfo.lluid;
			req.level = GlobalInfo.userinfo.level;

			sendPacket(req);
		}

		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetSharePrize_Res res = new Telsavex.Dar2.GDS.GetSharePrize_Res();
			res.LoadJSON(resJsonObj);

			// The bonus is written to the action's own data box, not the global one, so callers
			// read it from there.
			ShareResult shareResult = dataBox.getData<ShareResult>();
			shareResult.shareBonus = res.bonusMoney;
		}
	}
}
