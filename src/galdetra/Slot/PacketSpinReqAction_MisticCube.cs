/*
 * Parses the spin response JSON into a StartSpin_Ans_BeJeweled packet and runs the common
 * user-info handling. It then queues the packet's spin results in the model's result manager.
 */
using galdetra;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	class PacketSpinReqAction_MisticCube : PacketSpinReqAction
	{
		public PacketSpinReqAction_MisticCube() { }

		protected override void onSpinPacketResponse(System.Net.Json.JsonCollection resJsonObj)
		{
			StartSpin_Ans_BeJeweled spinAnsPacket = new StartSpin_Ans_BeJeweled();
			spinAnsPacket.LoadJSON(resJsonObj);

			processSpinCommonResult(spinAnsPacket.userinfo);

            var model = dataBox.getData<SlotModel_MisticCube>();
			model.spinResultMan.addResultFromSpinAnsPacket(spinAnsPacket);
		}
	}
}
