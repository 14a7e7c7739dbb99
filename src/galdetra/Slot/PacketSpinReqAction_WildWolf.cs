/*
 * Handles the server's spin response for this game. It loads the JSON into the game's spin-answer
 * object and applies the shared user-info processing. It then hands the whole answer to the
 * model's spin result manager, which queues the individual results.
 */
using System.Net.Json;

using SlotFramework;


namespace galdetra.Slot
{
    class PacketSpinReqAction_WildWolf : PacketSpinReqAction
    {
        public PacketSpinReqAction_WildWolf()
        {

        }

        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.SlotMachine.StartSpin_Ans_WildWolf spinAnsResult = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_WildWolf();
            spinAnsResult.LoadJSON(resJsonObj);            
         
            // 스핀 결과에 따른 공용 공통 처리.
            processSpinCommonResult(spinAnsResult.userinfo);
            // 게임 전용 spin result 처리
            SlotModel_WildWolf model = dataBox.getData<SlotModel_WildWolf>();
            model.spinResultMan.addResultFromSpinAnsPacket(spinAnsResult);
            

        }
    }
}
