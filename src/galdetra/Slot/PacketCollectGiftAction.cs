/*
 * Accepts inbox gift messages on the server and applies the result. An open gift box popup is told
 * which message uids were collected, returned items are imported into HomeModel, and the collected
 * coin total is stored in BonusData.
 */
using Telsavex.Dar2.GDS;
using SlotFramework;
using System.Net.Json;
using System.Collections.Generic;
using UnityEngine;

namespace galdetra.Slot
{
    internal class PacketCollectGiftAction : PacketRequestAction
    {
        private List<long> m_lstMsg;

        public PacketCollectGiftAction(List<long> lstMsg)
        {
            m_lstMsg = lstMsg;
        }

        protected override void onEnter()
        {
            AcceptUserInboxMessage_Req req = new AcceptUserInboxMessage_Req();
            req.token = GlobalInfo.authinfo.token;
            req.userKey.uid = GlobalInfo.userinfo.lluid;

            // With a null list, the request's messageUids keeps whatever default the request type
            // gives it.
            if (m_lstMsg != null)
            {
                req.messageUids = m_lstMsg;
            }

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            AcceptUserInboxMessage_Res res = new AcceptUserInboxMessage_Res();
            res.LoadJSON(resJsonObj);

            CommonUI commonUI = dataBox.getData<CommonUI>();
            PopupGiftBoxBehaviour popupBehaviour = commonUI.findPopupBehaviour<PopupGiftBoxBehaviour>();
            if (popupBehaviour != null)
            {
                popupBehaviour.completeCollect (res.messageUids);
            }

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.importItemInfo(res.itemResults.itemInfoList);

            BonusData data = dataBox.getData<BonusData>();
            // Replaces the previous total with this response's amount rather than adding to it.
            data.totalCollectCoin = res.addTotalMoney;
        }
    }
}
