/*
 * Handles GoldenCrown's spin response. It parses the JSON into a game-specific answer object,
 * applies the common user-info result, then adds the spin result to the model's result manager.
 */
namespace galdetra.Slot
{

    class PacketSpinReqAction_GoldenCrown : PacketSpinReqAction
    {
        public PacketSpinReqAction_GoldenCrown() : base()
        {

        }

        override protected void onSpinPacketResponse(System.Net.Json.JsonCollection resJsonObj)
        {
            var ans = new Telsavex.Dar2.SlotMachine.StartSpin_Ans_GoldenCrown();
            ans.LoadJSON(resJsonObj);

            // Common user info is applied before the spin result is queued.
            processSpinCommonResult(ans.userinfo);

            var model = dataBox.getData<SlotModel_GoldenCrown>();
            model.spinResultMan.addResultFromSpinAnsPacket(ans);
        }
    }
}
