/*
 * Applies the lounge or regular bet rules to the slot's bottom bar. It reads the slot data from
 * the main slot FSM's data box, not from this action's own, and finishes in every case.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class LoungeThemeAction : JMAction
	{
		public LoungeThemeAction() : base()
		{
		}


		protected override void onEnter ()
		{
			HomeModel homeModel = globalDataBox.getData<HomeModel>();
			bool bInLounge = homeModel.isInLounge ();

			if (SlotFramework.Controller.isInSlotScene()) {
				JMFSM fsm_slot = JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM);
				if (fsm_slot != null) {
					JMDataBox dataBox = fsm_slot.dataBox;
					SlotModel slotModel = dataBox.getData<SlotModel>();

					SlotUI slotUI = dataBox.getData<SlotUI>();

					if (slotUI.bottomUI != null) {
						if (bInLounge) {
							// Inside a lounge the lounge bet board and popup are shown, every
							// bet-impossible mark is cleared, and the money change button is
							// unblocked.
							slotUI.bottomUI.SetLoungeBetBoard (true);
							slotUI.bottomUI.SetLoungeBetPopup ();
						} else {
							slotUI.bottomUI.SetLoungeBetBoard (false);
						}

						long nMaxBet = homeModel.getMaxBetByLevel (SlotFramework.GlobalInfo.userinfo.level);

						if (bInLounge) {
							slotUI.bottomUI.SetImpossibleBet (IMPOSSIBLE_BET_TYPE.NONE, 0);
							slotUI.bottomUI.setMoneyChangeButton_Block_Mode (false);
						} else {
							//로비가 아닌 곳에서는 로비레벨 제한값으로 되돌림
							if (slotModel.getCurrentCoinSizeIndex () == 0
								&& slotModel.getCurrentTotalBet () > nMaxBet
							) {
								slotUI.bottomUI.SetImpossibleBettoStart (IMPOSSIBLE_BET_TYPE.BY_LEVEL, homeModel.getMinLevelForBet (slotModel.getCurrentTotalBet ()));
							}
						}
					}
				}
			}

			finish();
		}
	}

}
