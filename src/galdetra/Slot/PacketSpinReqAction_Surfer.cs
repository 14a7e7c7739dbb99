/*
 * Handles the Surfer spin response. The JSON is parsed into the Surfer answer type, and its user
 * info goes through the shared processing. Then every normal, respin and free spin step in it is
 * queued in the model's result manager.
 */
using Telsavex.Dar2.SlotMachine;

using System.Net.Json;

namespace galdetra.Slot
{
    class PacketSpinReqAction_Surfer : PacketSpinReqAction
    {
        public PacketSpinReqAction_Surfer() { }


        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_Surfer spinAnsData = new StartSpin_Ans_Surfer();
            spinAnsData.LoadJSON(resJsonObj);
            processSpinCommonResult(spinAnsData.userinfo);

            SlotModel_Surfer modelSurfer = dataBox.getData<SlotModel_Surfer>();
            modelSurfer.spinResultMan.addResultFromSpinAnsPacket(spinAnsData);
        }
    }
}
