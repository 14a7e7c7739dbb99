/*
 * Decodes a spin response into the TripleWild answer packet, applies its user info through the
 * common spin handling, then queues the packet in the model's spin result manager.
 */
using galdetra.LanleRex;
using System.Net.Json;

using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	class PacketSpinReqAction_TripleWild : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse (JsonCollection resJsonObj)
		{
			StartSpin_Ans_TripleWild packet = new StartSpin_Ans_TripleWild ();
			packet.LoadJSON (resJsonObj);

			processSpinCommonResult (packet.userinfo);

			SlotModel_TripleWild model = dataBox.getData<SlotModel_TripleWild>();

			model.spinResultMan.addResultFromSpinAnsPacket (packet);
		}
	}
}
