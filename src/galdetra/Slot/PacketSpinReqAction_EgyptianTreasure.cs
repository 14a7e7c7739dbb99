/*
 * Turns the server's spin response into an EgyptianTreasure answer object. It applies the shared
 * user-info part first, then queues the spin result on the model's result manager for the actions
 * that follow.
 */
namespace galdetra.Slot
{
    using Telsavex.Dar2.SlotMachine;
    using System.Net.Json;

	internal class PacketSpinReqAction_EgyptianTreasure : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
            StartSpin_Ans_EgyptianTreasure ans = new StartSpin_Ans_EgyptianTreasure();
            ans.LoadJSON(resJsonObj);
            processSpinCommonResult(ans.userinfo);
			SlotModel_EgyptianTreasure model = dataBox.getData<SlotModel_EgyptianTreasure>();
			model.spinResultMan.addResultFromSpinAnsPacket(ans);
        }
	}
}
