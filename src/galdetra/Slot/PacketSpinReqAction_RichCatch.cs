/*
 * Loads the spin response JSON into this slot's answer packet, processes the common user info, and
 * then adds the packet to the model's spin results, where later actions read the current spin.
 */
using Newtonsoft.Json;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using Telsavex.Dar2;
using System.Net.Json;

namespace galdetra.Slot
{

	internal class PacketSpinReqAction_RichCatch : PacketSpinReqAction
	{

		public PacketSpinReqAction_RichCatch()
		{
		}

		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_RichCatch resPkt = new StartSpin_Ans_RichCatch();
			resPkt.LoadJSON(resJsonObj);

			processSpinCommonResult (resPkt.userinfo);

			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();
			model.spinResultMan.addResultFromSpinAnsPacket(resPkt);

		}
	}

}
