/*
 * Handles the spin response. The JSON is parsed into this game's own answer packet, the common
 * user info is processed, and then the packet's spin results are queued in the model's result
 * manager.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using System.Net.Json;
    using Telsavex.Dar2.SlotMachine;

    internal class PacketSpinReqAction_TundraWolf : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_TundraWolf spinAnsPacket = new StartSpin_Ans_TundraWolf();
            spinAnsPacket.LoadJSON(resJsonObj);

            this.processSpinCommonResult(spinAnsPacket.userinfo);

            var model = this.dataBox.getData<SlotModel_TundraWolf>();
            model.spinResultMan.addResultFromSpinAnsPacket(spinAnsPacket);
        }
    }
}
