/*
 * Turns a spin response into queued results. The JSON loads into this slot's answer type, the
 * common user info is applied first, and then the model's result manager queues the normal and
 * free-spin results.
 */
using System.Net.Json;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    class PacketSpinReqAction_AliceInWonderLand : PacketSpinReqAction
	{
        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
            StartSpin_Ans_AliceInWonderLand spin_ans = new StartSpin_Ans_AliceInWonderLand();
			spin_ans.LoadJSON(resJsonObj);

			processSpinCommonResult( spin_ans.userinfo );

			SlotModel_AliceInWonderLand modelAlice = dataBox.getData<SlotModel_AliceInWonderLand>();
			
			modelAlice.spinResultMan.addResultFromSpinAnsPacket(spin_ans);
        }
	}
}
