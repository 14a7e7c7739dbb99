/*
 * Fetches the current user's five-day event state and copies it into PromotionModel.fdmInfo.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	class PacketGetFDMAction :PacketRequestAction
	{
		public PacketGetFDMAction()
		{
		}

		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.GetFiveDayEvent_Req req = new Telsavex.Dar2.GDS.GetFiveDayEvent_Req();
			req.token = GlobalInfo.authinfo.token;
			req.uid  = GlobalInfo.userinfo.lluid;

			sendPacket(req);
		}

		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetFiveDayEvent_Res res = new Telsavex.Dar2.GDS.GetFiveDayEvent_Res();
			res.LoadJSON(resJsonObj);

			FDMInfo fdmInfo = globalDataBox.getData<PromotionModel>().fdmInfo;
			// When PromotionModel has no fdmInfo, the reply is parsed but discarded.
			if(fdmInfo != null)
			{
				// Each dayNReceived field is numeric and any non-zero value counts as received: 2
				// gives true, 0 gives false.
				fdmInfo.day1Recv = res.day1Received != 0 ? true : false;
				fdmInfo.day2Recv = res.day2Received != 0 ? true : false;
				fdmInfo.day3Recv = res.day3Received != 0 ? true : false;
				fdmInfo.day4Recv = res.day4Received != 0 ? true : false;
				fdmInfo.day5Recv = res.day5Received != 0 ? true : false;

				// nowDay, the reward coin and the end time are copied as the server sends them,
				// with no conversion.
				fdmInfo.nowDay = res.nowDay;
				fdmInfo.rewardCoin = res.rewardMoney;
				fdmInfo.tEndTime = res.endUTCTime;

			}
		}
	}
}
