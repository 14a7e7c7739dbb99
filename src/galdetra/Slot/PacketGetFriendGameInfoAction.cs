/*
 * Sends the Facebook ids of the user's app friends to the server. From the reply, it updates the
 * next gift-send time of each friend who is also known locally to FBManager.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	class PacketGetFriendGameInfoAction :PacketRequestAction
	{
		public PacketGetFriendGameInfoAction()
		{
		}

		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.GetFriendGameInfo_Req req = new Telsavex.Dar2.GDS.GetFriendGameInfo_Req();
			req.token = GlobalInfo.authinfo.token;
			req.userId.fbid = GlobalInfo.userinfo.fbid;

			int userCount = FBManager.getAppFriendsCount();
			// Indexes that FBManager returns as null are skipped, so the request list can be
			// shorter than getAppFriendsCount.
			for (int i = 0; i < userCount; i++)
			{
				FBUserInfo userInfo = FBManager.getAppFriend(i);
				if (userInfo != null)
				{
					Telsavex.Dar2.Odin.UserManager.UserId userInfoPacket = new Telsavex.Dar2.Odin.UserManager.UserId();
                    userInfoPacket.fbid = userInfo.gs_strFBID;
					req.useAppFriendList.userIds.Add(userInfoPacket);
				}
			}

			sendPacket(req);
		}

		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetFriendGameInfo_Res res = new Telsavex.Dar2.GDS.GetFriendGameInfo_Res();
			res.LoadJSON(resJsonObj);

			var infos = res.useAppFriendGameInfoList.useAppFriendGameInfos;
			for (int i=0; i<infos.Count; ++i) {
				// For each friend record, only the first giftTimeInfo entry is read to find the
				// receiver. The receiver is then looked up by Facebook id and ignored if it is not
				// found locally.
				string receiverFbid = infos [i].giftTimeInfo [0].receiverFbId;
				FBUserInfo userInfo = FBManager.getAppFriendWithFBID (receiverFbid);
				if (userInfo != null) {
					userInfo.gs_llSendGiftTime = infos [i].nextSendGiftResetTime;
				}
			}
		}
	}
}
