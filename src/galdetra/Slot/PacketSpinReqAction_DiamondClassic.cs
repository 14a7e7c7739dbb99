/*
 * Handles the DiamondClassic spin reply: it parses the JSON into a StartSpin_Ans_DiamondClassic,
 * applies the common user info handling, and then appends the spin to the DiamondClassic model's
 * result manager.
 */
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;

namespace galdetra.Slot
{
	internal class PacketSpinReqAction_DiamondClassic : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse(JsonCollection resJsonObj)
		{
			StartSpin_Ans_DiamondClassic	spinAns_Normal	= new StartSpin_Ans_DiamondClassic();

			spinAns_Normal.LoadJSON(resJsonObj);

			processSpinCommonResult(spinAns_Normal.userinfo);

			SlotModel_DiamondClassic		normalmodel		= dataBox.getData<SlotModel_DiamondClassic>();

			normalmodel.spinResultMan.addResultFromSpinAnsPacket(spinAns_Normal);
		}
	}
}
