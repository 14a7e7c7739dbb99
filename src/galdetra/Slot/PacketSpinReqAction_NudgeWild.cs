/*
 * Handles a NudgeWild spin response: parses it into StartSpin_Ans_NudgeWild, passes its user info
 * to the shared spin processing, then adds the parsed results to the NudgeWild model's result
 * manager.
 */
using UnityEngine;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketSpinReqAction_NudgeWild : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_NudgeWild ans = new StartSpin_Ans_NudgeWild();
            ans.LoadJSON(resJsonObj);
            processSpinCommonResult(ans.userinfo);

            SlotModel_NudgeWild model = dataBox.getData<SlotModel_NudgeWild>();
            model.spinResultMan.addResultFromSpinAnsPacket(ans);
        }
    }
}
