/*
 * Handles the server's spin answer for this machine. The JSON is loaded into a
 * StartSpin_Ans_GoldScatter packet and the shared user info is processed first. The packet's
 * normal and free-spin results are then queued in the model's SpinResultMan_GoldScatter.
 */
using UnityEngine;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    class PacketSpinReqAction_GoldScatter : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.SlotMachine.StartSpin_Ans_GoldScatter packet = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_GoldScatter();

            packet.LoadJSON(resJsonObj);
            processSpinCommonResult(packet.userinfo);

            SlotModel_GoldScatter model = dataBox.getData<SlotModel_GoldScatter>();

            model.spinResultMan.addResultFromSpinAnsPacket(packet);
        }
    }
}
