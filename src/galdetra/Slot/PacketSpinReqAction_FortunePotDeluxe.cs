/*
 * Handles the server's spin response. It parses the JSON into this slot's answer type, applies the
 * common user info, then queues the normal spin and any free-spin results in the model's result
 * manager.
 */
using Newtonsoft.Json;
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;


namespace galdetra.Slot
{
    class PacketSpinReqAction_FortunePotDeluxe : PacketSpinReqAction
    {
        public PacketSpinReqAction_FortunePotDeluxe() : base() { }

        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_FortunePotDeluxe spinResAns = new StartSpin_Ans_FortunePotDeluxe();
            spinResAns.LoadJSON(resJsonObj);

            // Common user data is processed before the results are queued.
            processSpinCommonResult(spinResAns.userinfo);

            SlotModel_FortunePotDeluxe slotModel = dataBox.getData<SlotModel_FortunePotDeluxe>();
            // The model's typed spinResultMan accepts StartSpin_Ans_FortunePotDeluxe directly.
            slotModel.spinResultMan.addResultFromSpinAnsPacket(spinResAns);
        }
    }
}
