/*
 * Turns the spin response JSON into a StartSpin_Ans_WantedWild packet. It passes the user info to
 * the shared spin handling, then adds the spin results to the model's result manager. The other
 * actions read those results there through getCurrentSpin and getNextSpin.
 */
using System.Net.Json;

using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	internal class PacketSpinReqAction_WantedWild : PacketSpinReqAction
	{ 
		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_WantedWild spinAnsPacket = new StartSpin_Ans_WantedWild();
			spinAnsPacket.LoadJSON(resJsonObj);
			processSpinCommonResult(spinAnsPacket.userinfo);

		    var model = dataBox.getData<SlotModel_WantedWild>();
			model.spinResultMan.addResultFromSpinAnsPacket(spinAnsPacket);
		}
    }
}
