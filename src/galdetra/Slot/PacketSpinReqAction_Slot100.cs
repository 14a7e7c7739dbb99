/*
 * Handles the Slot100 spin response. It parses the JSON into the Slot100 answer type, applies its
 * common user info, and then queues all of its spin results in the model's Slot100 result manager.
 */
using System.Net.Json;
using galdetra;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    class PacketSpinReqAction_Slot100 : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_Slot100 spinAns = new StartSpin_Ans_Slot100();
            spinAns.LoadJSON(resJsonObj);
            processSpinCommonResult(spinAns.userinfo);

            SlotModel_Slot100 model = dataBox.getData<SlotModel_Slot100>();
            model.spinResultMan.addResultFromSpinAnsPacket(spinAns);
        }
    }
}
