/*
 * Requests current slot jackpot amounts and pushes each one into the matching slot machine entry
 * of GlobalInfo.jackpotInfo.
 */
using UnityEngine;
using System.Net.Json;
using System.Collections.Generic;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketGetJackpot : PacketRequestAction
    {
        public PacketGetJackpot()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetSlotJackpotInfo_Req req = new Telsavex.Dar2.GDS.GetSlotJackpotInfo_Req();
            req.token = GlobalInfo.authinfo.token;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetSlotJackpotInfo_Res res = new Telsavex.Dar2.GDS.GetSlotJackpotInfo_Res();
            res.LoadJSON(resJsonObj);
            List<Telsavex.Dar2.GDS.SlotJackpotSubInfo> infoList = res.jackpotInfoList.subInfoList;
            SlotFramework.CSlotJackpotInfo slotMachine = null;
            for (int i = 0; i < infoList.Count; ++i)
            {
                Telsavex.Dar2.GDS.SlotJackpotSubInfo subInfo = infoList[i];
                // Entries whose subGameId has no known slot machine are skipped.
                slotMachine = GlobalInfo.jackpotInfo.getSlotmachineInfo(subInfo.subGameId);
                if (slotMachine != null)
                {
                    // Only the money for this jackpot type is set. Unlike the login reply
                    // handling, the fixed-prize flag and initial percent are left untouched.
                    slotMachine.setJackpotMoney(subInfo.jackpotType, subInfo.reserveMoney);
                }
            }
        }
    }
}
