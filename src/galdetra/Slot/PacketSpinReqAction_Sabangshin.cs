/*
 * Handles the spin response by parsing the JSON into StartSpin_Ans_SabangShin and applying its
 * shared user info. It then hands the whole answer to the Sabangshin spin result manager, which
 * queues the normal, free and bonus spins.
 */
using System.Net.Json;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	class PacketSpinReqAction_Sabangshin : PacketSpinReqAction
	{
		public PacketSpinReqAction_Sabangshin()
		{
		}

		protected override void onSpinPacketResponse( JsonCollection resJsonObj )
		{
			StartSpin_Ans_SabangShin ansSpin = new StartSpin_Ans_SabangShin();
			ansSpin.LoadJSON(resJsonObj);

			processSpinCommonResult(ansSpin.userinfo);

			SlotModel_Sabangshin slotModel = dataBox.getData<SlotModel_Sabangshin>();
			slotModel.spinResultMan.addResultFromSpinAnsPacket( ansSpin );
		}
	}
}
