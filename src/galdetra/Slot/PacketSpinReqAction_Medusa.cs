/*
 * Handles the Medusa spin response. It parses the JSON into a StartSpin_Ans_Medusa, applies the
 * user info through the common path, then appends the parsed results to the Medusa model's spin
 * result manager.
 */
using System.Net.Json;
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
//--------------------------------------------------
namespace galdetra.Slot
{
	internal class PacketSpinReqAction_Medusa : PacketSpinReqAction
	{
		public PacketSpinReqAction_Medusa() : base()
		{
		}

		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_Medusa startSpinResult = new StartSpin_Ans_Medusa();
			startSpinResult.LoadJSON(resJsonObj);
			processSpinCommonResult(startSpinResult.userinfo); // 서버에서 유저 정보(잔액 등)를 업데이트해준다.

            // 여기서 현재 모델에 업데이트된 스핀 결과로 업뎃함
            var model = dataBox.getData<SlotModel_Medusa>();
            // Later actions read these results through getCurrentSpin and getNextSpin.
            model.spinResultMan.addResultFromSpinAnsPacket(startSpinResult);
        }
	}
}
