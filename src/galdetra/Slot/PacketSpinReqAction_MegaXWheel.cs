/*
 * Handles the spin response for MegaXWheel: the JSON is parsed into a StartSpin_Ans_MegaXWheel,
 * its user info goes through the shared processing, and the normal and free-spin results are
 * queued in the game's spin result manager.
 */
using System.Net.Json;
using UnityEngine;
using Telsavex;


namespace galdetra.Slot
{
    class PacketSpinReqAction_MegaXWheel : PacketSpinReqAction
    {
        public PacketSpinReqAction_MegaXWheel() : base()
        {
            
        }

        protected override void onSpinPacketResponse(JsonCollection resJsonObj)
        {
	        Telsavex.Dar2.SlotMachine.StartSpin_Ans_MegaXWheel startSpin_Ans = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_MegaXWheel();
	        startSpin_Ans.LoadJSON(resJsonObj);
	        
	        processSpinCommonResult(startSpin_Ans.userinfo);
	        
	        SlotModel_MegaXWheel slotModel = dataBox.getData<SlotModel_MegaXWheel>();
			slotModel.spinResultMan.addResultFromSpinAnsPacket(startSpin_Ans);
        }
    }

}
