/*
 * Handles the spin reply. The JSON is parsed into a StartSpin_Ans_VegasCatch, its user info goes
 * through the common handling, and the answer is added to the model's spin result manager, where
 * later actions read the current spin.
 */
using UnityEngine;
using System.Net.Json;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketSpinReqAction_VegasCatch : PacketSpinReqAction
    {

        public PacketSpinReqAction_VegasCatch()
        {
        }

        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.SlotMachine.StartSpin_Ans_VegasCatch resSpinAns = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_VegasCatch();
            resSpinAns.LoadJSON(resJsonObj);

            processSpinCommonResult(resSpinAns.userinfo);

            SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
            m.spinResultMan.addResultFromSpinAnsPacket(resSpinAns);
        }
    }
}  // namespace galdetra.Slot
