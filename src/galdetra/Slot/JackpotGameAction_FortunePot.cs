/*
 * Starts the jackpot mini-game for the current spin's jackpot type and gives finish to the manager
 * as its completion callback, so this action stays open until the game reports it is done.
 */
using System;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class JackpotGameAction_FortunePot : JMAction
	{
		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();
			SingleSpinResultInfo resultInfo = model.spinResultMan.getCurrentSpin();
			Jackpot.Type jackpotType = resultInfo.eJackpotType;

			SlotUI_FortunePot ui = dataBox.getData<SlotUI_FortunePot>();
			JackpotGameManager_FortunePot jackpotGameManager = ui.jackpotMode.GetComponent<JackpotGameManager_FortunePot>();
			jackpotGameManager.startJackpot(jackpotType, finish);
		}
    }

}
