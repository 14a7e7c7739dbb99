/*
 * Asks the server which free-charge popup to show and stores the popup kind and coin amounts in
 * FreeChargeData. The kind is then turned into one of five named events that the surrounding flow
 * can branch on. A kind outside those five, such as NONE, raises no event.
 */
using galdetra.LanleRex;
using System.Net.Json;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    /// <summary>
    /// Popup kind and coin figures from the last free-charge response; clear() sets the kind back
    /// to NONE and both amounts to zero.
    /// </summary>
    public class FreeChargeData : IJMData
    {
        public Telsavex.Dar2.SlotMachine.DealGroupKind dealKind;
        public long bonusCoin;
        public long coinExpect;

        public void clear()
        {
            dealKind = Telsavex.Dar2.SlotMachine.DealGroupKind.NONE;
            bonusCoin = 0L;
            coinExpect = 0L;
        }
    }
    internal class PacketFreeCharge : PacketRequestAction
    {
        /// <summary>
        /// Event names raised by onPacketResponse, one for each supported popup kind.
        /// </summary>
        public static readonly string EVENT_CARE_PROGRAM = "EVENT_CARE_PROGRAM";
        public static readonly string EVENT_PIGGY_OFFER = "EVENT_PIGGY_OFFER";
        public static readonly string EVENT_FBCONNECT_OFFER = "EVENT_FBCONNECT_OFFER";
        public static readonly string EVENT_FANPAGE_OFFER = "EVENT_FANPAGE_OFFER";
        public static readonly string EVENT_REWARD_VIDEO_OFFER = "EVENT_REWARD_VIDEO_OFFER";

        protected override void onEnter()
        {
            GetFreeChargePopup_Req req = new GetFreeChargePopup_Req();
            req.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetFreeChargePopup_Res res = new GetFreeChargePopup_Res();
            res.LoadJSON(resJsonObj);

            // The data is filled before any event fires, so a handler of the event can read the
            // kind and amounts.
            FreeChargeData freeData = dataBox.addData<FreeChargeData>();
            freeData.dealKind = res.popupKind;
            freeData.bonusCoin = res.addMoney;
            freeData.coinExpect = res.coinExpect;
            // Example: a popupKind of PIGGY raises EVENT_PIGGY_OFFER, and REWARDAD raises
            // EVENT_REWARD_VIDEO_OFFER.
            if (freeData.dealKind == Telsavex.Dar2.SlotMachine.DealGroupKind.CARE_PROGRAM)
            {
                triggerEvent(EVENT_CARE_PROGRAM);
            }
            else if (freeData.dealKind == Telsavex.Dar2.SlotMachine.DealGroupKind.FACEBOOK_CONNECT)
            {
                triggerEvent(EVENT_FBCONNECT_OFFER);
            }
            else if (freeData.dealKind == Telsavex.Dar2.SlotMachine.DealGroupKind.PIGGY)
            {
                triggerEvent(EVENT_PIGGY_OFFER);
            }
            else if (freeData.dealKind == Telsavex.Dar2.SlotMachine.DealGroupKind.FACEBOOK_FANPAGE)
            {
                triggerEvent(EVENT_FANPAGE_OFFER);
            }
            else if (freeData.dealKind == Telsavex.Dar2.SlotMachine.DealGroupKind.REWARDAD)
            {
                triggerEvent(EVENT_REWARD_VIDEO_OFFER);
            }
        }
    }
}
