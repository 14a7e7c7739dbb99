/*
 * Parses the spin response into this slot's answer type, applies its user info through the common
 * handler, then adds the normal and free-spin results to the model's result manager.
 */
using UnityEngine;
using System.Net.Json;

using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	class PacketSpinReqAction_Frankenstein : PacketSpinReqAction
	{
		protected override void onSpinPacketResponse( System.Net.Json.JsonCollection resJsonObj )
		{
			StartSpin_Ans_FrankenStein loader = new StartSpin_Ans_FrankenStein();
			loader.LoadJSON(resJsonObj);

			processSpinCommonResult(loader.userinfo);

			SlotModel_Frankenstein sModel = dataBox.getData<SlotModel_Frankenstein>();
			sModel.spinResultMan.addResultFromSpinAnsPacket(loader);
		}
	}
}
