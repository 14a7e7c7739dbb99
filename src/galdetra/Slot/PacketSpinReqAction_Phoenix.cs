/*
 * Handles a Phoenix spin response: parses it into StartSpin_Ans_Phoenix, passes its user info to
 * the shared spin processing, then adds the parsed results to the Phoenix model's result manager.
 */
using UnityEngine;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketSpinReqAction_Phoenix : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_Phoenix ans = new StartSpin_Ans_Phoenix();
            ans.LoadJSON(resJsonObj);
            processSpinCommonResult(ans.userinfo);

            SlotModel_Phoenix model = dataBox.getData<SlotModel_Phoenix>();
            model.spinResultMan.addResultFromSpinAnsPacket(ans);
        }
    }
}
