/*
 * Parses a MagicLamp spin response into its answer object and processes the common user info
 * first. It then passes the whole answer to the MagicLamp model's spin result manager.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;
using UnityEngine;

namespace galdetra.Slot
{
    internal class PacketSpinReqAction_MagicLamp : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_MagicLamp ansObj = new StartSpin_Ans_MagicLamp();
            ansObj.LoadJSON(resJsonObj);

            processSpinCommonResult(ansObj.userinfo);

            SlotModel_MagicLamp model = dataBox.getData<SlotModel_MagicLamp>();
            model.spinResultMan.addResultFromSpinAnsPacket(ansObj);
        }
    }
}
