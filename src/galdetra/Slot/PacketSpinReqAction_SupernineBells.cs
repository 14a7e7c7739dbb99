/*
 * Follows the same flow as the Slot100 handler, but parses the SuperNineBells answer type and
 * queues the results in the SupernineBells model's result manager.
 */
using System.Net.Json;
using galdetra;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    class PacketSpinReqAction_SupernineBells : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_SuperNineBells spinAns = new StartSpin_Ans_SuperNineBells();
            spinAns.LoadJSON(resJsonObj);
            processSpinCommonResult(spinAns.userinfo);

            SlotModel_SupernineBells model = dataBox.getData<SlotModel_SupernineBells>();
            model.spinResultMan.addResultFromSpinAnsPacket(spinAns);
        }
    }
}
