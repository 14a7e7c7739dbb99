/*
 * Follows the same flow for DoubleShot: the JSON reply becomes a StartSpin_Ans_DoubleShot, its
 * user info goes through the shared handling, and the result is queued on the DoubleShot model's
 * result manager.
 */
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	internal class PacketSpinReqAction_DoubleShot : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_DoubleShot	spinAns_Normal		= new StartSpin_Ans_DoubleShot();

			spinAns_Normal.LoadJSON(resJsonObj);

			processSpinCommonResult(spinAns_Normal.userinfo);

			SlotModel_DoubleShot	normalmodel		= dataBox.getData<SlotModel_DoubleShot>();

			normalmodel.spinResultMan.addResultFromSpinAnsPacket(spinAns_Normal);
		}
	}
}
