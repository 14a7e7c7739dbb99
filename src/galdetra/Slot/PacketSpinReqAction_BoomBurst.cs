/*
 * Handles the spin response packet for BoomBurst. It parses the JSON into the game's answer type,
 * applies the common user info, and stores all spin results in the BoomBurst result manager.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;
using galdetra.Slot;

namespace galdetra.Slot
{
    class PacketSpinReqAction_BoomBurst : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)      // 패킷 응답
        {
            StartSpin_Ans_BoomBurst packetAns = new StartSpin_Ans_BoomBurst();
            // The JSON is loaded into the typed answer before any field of it is read.
            packetAns.LoadJSON(resJsonObj);

            // Common user info is handled before the spin results are added to the model.
            processSpinCommonResult(packetAns.userinfo);

            SlotModel_BoomBurst model = dataBox.getData<SlotModel_BoomBurst>();
            model.spinResultMan.addResultFromSpinAnsPacket(packetAns);
        }
    }
}
