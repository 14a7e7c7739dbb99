/*
 * Parses a spin response as a LetsGo answer, applies its user info through the shared processing,
 * then appends the result to the LetsGo spin result manager.
 */
using System.Net.Json;

namespace galdetra.Slot
{
	internal class PacketSpinReqAction_LetsGo : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.SlotMachine.StartSpin_Ans_LetsGo startSpin_Ans_LetsGo = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_LetsGo();
			startSpin_Ans_LetsGo.LoadJSON(resJsonObj);
			base.processSpinCommonResult(startSpin_Ans_LetsGo.userinfo);
			SlotModel_LetsGo slotModel_LetsGo = dataBox.getData<SlotModel_LetsGo>();
			slotModel_LetsGo.spinResultMan.addResultFromSpinAnsPacket(startSpin_Ans_LetsGo);
		}
	}
}
