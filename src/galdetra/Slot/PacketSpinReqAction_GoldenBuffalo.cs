/*
 * Parses the server's spin response as a GoldenBuffalo answer. Its user info goes to the shared
 * common-result processing first, and the spin result is then added to the game model's spin
 * result manager.
 */
using System.Net.Json;

using galdetra.LanleRex;                                                // JMAction
using Telsavex.Dar2.SlotMachine;                                    // request packet define
using SlotFramework;


namespace galdetra.Slot
{
	internal class PacketSpinReqAction_GoldenBuffalo : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse( JsonCollection resJsonObj )
		{
			StartSpin_Ans_GoldenBuffalo spinAns = new StartSpin_Ans_GoldenBuffalo();
			spinAns.LoadJSON( resJsonObj );
			processSpinCommonResult( spinAns.userinfo );

			SlotModel_GoldenBuffalo slotModel = dataBox.getData<SlotModel_GoldenBuffalo>();

			slotModel.spinResultMan.addResultFromSpinAnsPacket( spinAns );
		}
	}
}
