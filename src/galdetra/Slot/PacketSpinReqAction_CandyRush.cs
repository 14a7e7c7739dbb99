/*
 * Handles the spin answer from the server. It parses the answer into the CandyRush type and
 * applies the common user info. It then passes the parsed answer to the result manager, where
 * later states read the spin, cascade and free-spin results.
 */
using UnityEngine;
using galdetra.LanleRex;
using System.Net.Json;

namespace galdetra.Slot
{
    internal class PacketSpinReqAction_CandyRush : PacketSpinReqAction
    {
        public PacketSpinReqAction_CandyRush()
        {
        }

        override protected void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            // 메시지 파싱.
            Telsavex.Dar2.SlotMachine.StartSpin_Ans_CandyRush ack = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_CandyRush();
            ack.LoadJSON(resJsonObj);

            processSpinCommonResult(ack.userinfo);

            SlotModel_CandyRush slotModel = dataBox.getData<SlotModel_CandyRush>();

            // The normal spin and every free spin from one request enter the model together in
            // this call.
            slotModel.spinResultMan.addResultFromSpinAnsPacket(ack);
        }
    }
}
