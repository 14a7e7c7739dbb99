/*
 * Handles the server's spin response. It parses the JSON into this game's answer and passes the
 * user info to the common handler. It then hands the answer to the model's result manager, which
 * queues the normal and free-spin results.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    class PacketSpinReqAction_WrathOfZeus : PacketSpinReqAction
    {
        public PacketSpinReqAction_WrathOfZeus()
        {
        }

        protected override void onSpinPacketResponse(System.Net.Json.JsonCollection resJsonObj)
        {
            StartSpin_Ans_WrathOfZeus startSpinAns = new StartSpin_Ans_WrathOfZeus();
            startSpinAns.LoadJSON(resJsonObj);
            
            processSpinCommonResult(startSpinAns.userinfo);
            
            SlotModel_WrathOfZeus slotModel = dataBox.getData<SlotModel_WrathOfZeus>();
            slotModel.spinResultMan.addResultFromSpinAnsPacket(startSpinAns);
        }
    }
}
