/*
 * Turns a spin response into LuckyTimesPay results. The JSON is loaded into this game's answer
 * object and the common user info is processed. The result manager then queues the normal spin and
 * each free spin.
 */
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;
using UnityEngine;

namespace galdetra.Slot
{
    internal class PacketSpinReqAction_LuckyTimesPay : PacketSpinReqAction
    {
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            StartSpin_Ans_LuckyTimesPay ansObj = new StartSpin_Ans_LuckyTimesPay();
            ansObj.LoadJSON(resJsonObj);

            processSpinCommonResult(ansObj.userinfo);

            SlotModel_LuckyTimesPay model = dataBox.getData<SlotModel_LuckyTimesPay>();
            model.spinResultMan.addResultFromSpinAnsPacket(ansObj);
        }
    }
}
