/*
 * Handles the FortunePot spin reply. It parses the JSON into a spin answer, applies the shared
 * user-info update, and then adds the spin results to the game's model.
 */
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	internal class PacketSpinReqAction_FortunePot : PacketSpinReqAction
	{
		public PacketSpinReqAction_FortunePot ()
		{
		}

		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_FortunePot spinAnsResult = new StartSpin_Ans_FortunePot();
			spinAnsResult.LoadJSON(resJsonObj);

			processSpinCommonResult (spinAnsResult.userinfo);

			SlotModel_FortunePot sm = dataBox.getData<SlotModel_FortunePot>();
			sm.spinResultMan.addResultFromSpinAnsPacket(spinAnsResult);
		}
	}
}
