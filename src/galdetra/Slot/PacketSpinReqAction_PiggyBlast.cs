/*
 * Turns the server's spin response into this game's answer object. The common user data is applied
 * first, then every spin result is queued in the model's result manager, where later actions read
 * them through getCurrentSpin and getNextSpin.
 */
using System.Net.Json;

using Telsavex.Dar2.SlotMachine;

using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	class PacketSpinReqAction_PiggyBlast : PacketSpinReqAction 
	{
		public PacketSpinReqAction_PiggyBlast() : base()
		{

		}

		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_PiggyBlast spinResult = new StartSpin_Ans_PiggyBlast();
			spinResult.LoadJSON(resJsonObj);

			processSpinCommonResult(spinResult.userinfo);

			// add spin result
			SlotModel_PiggyBlast model = dataBox.getData<SlotModel_PiggyBlast>();
			model.spinResultMan.addResultFromSpinAnsPacket(spinResult);
		}
	}
}
