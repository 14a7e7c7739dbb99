/*
 * Sends a gift of the given type from the current user to a list of friends by Facebook id. It
 * then stamps each locally known recipient with the server's next time, refreshes the gift box
 * popup if one is found, and logs the number of recipients.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketGiveGiftToUserAction : PacketRequestAction
    {
        public PacketGiveGiftToUserAction(FBSendType eType, string[] fbids)
        {
            m_eType = eType;
            m_fbids = fbids;
        }


        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GiveGiftToUser_Req req = new Telsavex.Dar2.GDS.GiveGiftToUser_Req();
            req.token = GlobalInfo.authinfo.token;
            req.userId.userKey.uid = GlobalInfo.userinfo.lluid;
			req.userId.fbid = GlobalInfo.userinfo.fbid;
			// FBSendType is cast straight to the server's gift type enum, so the numeric values of
			// the two enums must line up.
			req.type = (Telsavex.Dar2.GDS.GiveGiftType.Type)m_eType;
            for (int i = 0; i < m_fbids.Length; ++i)
            {
				Telsavex.Dar2.Odin.UserManager.UserId receiver = new Telsavex.Dar2.Odin.UserManager.UserId();
                receiver.fbid = m_fbids[i];
                req.receiverUserIdList.userIds.Add(receiver);
            }

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GiveGiftToUser_Res res = new Telsavex.Dar2.GDS.GiveGiftToUser_Res();
            res.LoadJSON(resJsonObj);

			// Every recipient gets the same nextReceiveUTCTime from the single reply. Ids that
			// FBManager does not know are skipped.
			for (int i=0; i<m_fbids.Length; ++i) {
				FBUserInfo userInfo = FBManager.getAppFriendWithFBID(m_fbids[i]);
				if( userInfo != null )
				{
					userInfo.gs_llSendGiftTime = res.nextReceiveUTCTime;
				}
			}

            CommonUI commonUI = dataBox.getData < CommonUI >();
            // If no PopupGiftBoxBehaviour is found, the refresh is skipped.
            PopupGiftBoxBehaviour popupBehaviour = commonUI.findPopupBehaviour<PopupGiftBoxBehaviour>();
            if (popupBehaviour != null)
            {
                popupBehaviour.refreshSendGift();
            }

            // Logs the number of ids requested, for example 3 for three ids, taken from
            // m_fbids.Length rather than from the reply.
            PlatformBridge.xapi.log_sendGift(m_fbids.Length);
        }

        FBSendType m_eType;
        /// <summary>
        /// The same array is read in onEnter to build the request and in onPacketResponse to update
        /// recipients.
        /// </summary>
        string[] m_fbids;
    }   

}
