/*
 * Handles the spin response. The JSON is loaded into StartSpin_Ans_CherryBomb, its user info goes
 * through the common spin handling, and the parsed result is added to the model's spin result
 * manager.
 */
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
    internal class PacketSpinReqAction_CherryBomb : PacketSpinReqAction {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj) {
            StartSpin_Ans_CherryBomb result = new StartSpin_Ans_CherryBomb();
            result.LoadJSON(resJsonObj);
            processSpinCommonResult(result.userinfo);

            SlotModel_CherryBomb slotModelData = dataBox.getData<SlotModel_CherryBomb>();
            slotModelData.spinResultMan.addResultFromSpinAnsPacket(result);
        }
    }

}
