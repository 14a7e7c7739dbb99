/*
 * Requests lounge jackpot wheel info of one type and stores it in HomeModel.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	class PacketGetLoungeJackpotAction : PacketRequestAction
	{
		Telsavex.Dar2.GDS.LoungeJackpotType m_eType;

		public PacketGetLoungeJackpotAction(Telsavex.Dar2.GDS.LoungeJackpotType eType)
		{
			m_eType = eType;
		}

		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.GetLoungeJackpotInfo_Req req = new Telsavex.Dar2.GDS.GetLoungeJackpotInfo_Req();
			req.uid = GlobalInfo.userinfo.lluid;
			req.token = GlobalInfo.authinfo.token;
			req.type = m_eType;

			sendPacket(req);
		}

		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetLoungeJackpotInfo_Res res = new Telsavex.Dar2.GDS.GetLoungeJackpotInfo_Res();
			res.LoadJSON(resJsonObj);

			// The model is read through JobMaker.globalDataBox, and the reply's info replaces
			// ljInfo.LJWheelInfo as a whole.
			HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
			homeModel.ljInfo.LJWheelInfo = res.info;
		}
	}
}
