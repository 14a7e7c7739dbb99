/*
 * Fetches the user's coin message inbox into HomeModel, together with today's received gift count,
 * invite totals and reward, and the secret deal.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketGetGiftBoxAction : PacketRequestAction
    {
        public PacketGetGiftBoxAction()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetCoinMessageList_Req req = new Telsavex.Dar2.GDS.GetCoinMessageList_Req();
            req.token = GlobalInfo.authinfo.token;
            req.userKey.uid = GlobalInfo.userinfo.lluid;

            HomeModel homemodel = globalDataBox.getData<HomeModel>();
            // The gift box is cleared before sending, so until the reply arrives the model shows
            // an empty inbox.
            homemodel.giftBox.Clear();

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetCoinMessageList_Res res = new Telsavex.Dar2.GDS.GetCoinMessageList_Res();
            res.LoadJSON(resJsonObj);

            HomeModel homemodel = globalDataBox.getData<HomeModel>();
            // The model's list is replaced by the list object from the reply, not appended to.
            homemodel.giftBox = res.myInBox.infoList;
            
            // 오늘 받을 수 있는 선물 갯수
            homemodel.todayRecivedGift = res.todayReceived;            

            // 초대친구 
            homemodel.inviteCount = res.totalInvited;
            // The invite count and the invite reward come from separate reply fields, totalInvited
            // and inviteReward.
            homemodel.rewardInvite = res.inviteReward;

            // Secret Deal
            homemodel.importSecretDeal(res.secretDeal );
        }
    }
}
