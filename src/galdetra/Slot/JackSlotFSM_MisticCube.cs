/*
 * Builds the jackpot-spin state machine that ActionMgr_MisticCube substitutes for SlotGameFSM.
 * Each round runs the nested SlotSpinFSM, waits briefly, shows total payline results and adds the
 * win. Rounds repeat through respinEnter while CheckNextRespinAction raises NEXT_SPIN_IS_RESPIN.
 * When no respin follows, the result and big-win step run and the winnings go to the bankroll.
 * CheckContinueJackpotAction_MisticCube then either leads to closing jackpot mode after a
 * two-second wait or ends the machine directly.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class JackSlotFSM_MisticCube : JMFSM
	{
		#region IPoolObject

		#endregion

		#region FSM
		public JackSlotFSM_MisticCube() : base("JackSlotGameFSM_MisticCube")
        {
            build();
        }

        protected virtual void build()
        {          
			JMState init = createState(STATE.SLOTGAME_INIT, true);
			JMState normalSpin = createState(STATE.SPIN, false);
			JMState hold = createState(STATE.HOLD, false);
			JMState checkJackpotSpin = createState(STATE.CHECK_JACKPOT_SPIN, false);
			JMState checkJackpot = createState(STATE.CHECK_JACKPOT_GAME, false);
			JMState jackpotSpinMode = createState(STATE.JACKPOT_SPIN_MODE, false);
			JMState exitJackpotSpin = createState(STATE.EXIT_JACKPOT_SPIN_MODE, false);
            JMState exitJackpotSpin_Wait = createState(STATE.WAIT_EXIT_JACKPOT_SPIN_MODE, false);
            JMState screenHitAni = createState(STATE.SCREEN_HIT_ANI, false);
			JMState screenHitComplete = createState(STATE.SCREEN_HIT_COMPLETE, false);
			JMState spinResult = createState(STATE.SPIN_RESULT, false);
			JMState spinSkipResult = createState(STATE.SKIP_RESULT, false);
			JMState actionsBeforeNextSpin = createState(STATE.NEXT_SPIN, false);
			JMState freeSpinMode = createState(STATE.FREE_SPIN_MODE, false);
			JMState bonusGameMode = createState(STATE.BONUS_GAME_MODE, false);
			JMState jackpotGameMode = createState (STATE.JACKPOT_GAME_MODE, false);
			JMState respinMode = createState(STATE.RESPIN_MODE,false);
			JMState respinEnter = createState(STATE.RESPIN_ENTER, false);
			JMState checkFreeSpin = createState(STATE.CHECk_FREESPIN_FSM, false);
			JMState checkBonus = createState(STATE.CHECk_BONUS_FSM, false);
			JMState checkSlotGameEnd = createState(STATE.CHECk_SLOTGAME_END_FSM, false);
			JMState end = createState(STATE.SLOTGAME_END, false);
			
			init
				.addAction<DoNothingAction>()
				.onFinish(normalSpin)
				;
			
			normalSpin
				.addAction<SlotSpinFSM>()
				.onFinish(hold)
				;

			// A 0.1-second wait precedes SpinCompleteAction, which ActionMgr_MisticCube maps to
			// its MisticCube subclass.
			hold
				.addAction <WaitAction>(0.1f)
				.addAction <SpinCompleteAction>()
				.onFinish(screenHitAni)
				;
			
			screenHitAni
				.addAction<TotalPayLineResultAction>(2f)
				.addAction<IncreaseWinMoneyAction2_MisticCube>()
				.onFinish(screenHitComplete)
				;

			screenHitComplete
				.addAction<ScreenHitCompleteAction>()
				.onFinish(respinMode)
				;

			// Respins loop back to normalSpin after a two-second pause. They skip spinResult, the
			// bankroll transfer and the end check until a round finishes without
			// NEXT_SPIN_IS_RESPIN.
			respinMode
				.addAction<CheckNextRespinAction>()
				.onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, respinEnter)
				.onFinish(spinResult)
				;

			respinEnter
				.addAction<WaitAction>(2f)
				.addAction<RespinEnterAction>()
				.onFinish(normalSpin)
				;
			
			// Skipping via BUTTON_SPIN or SKIP_BIGWINEFFECT still reaches actionsBeforeNextSpin,
			// so the bankroll transfer runs on both paths.
			spinResult
				.addAction<StartHitResultAction>()
				.addAction<IncreaseWinMoneyWithBigWinAction_MisticCube>()
				.onEvent(GlobalEvent.BUTTON_SPIN, spinSkipResult)
				.onEvent(SlotEvent.SKIP_BIGWINEFFECT, spinSkipResult)
				.onFinish(actionsBeforeNextSpin)
				;
			
			spinSkipResult
				.addAction<SkipResultAction>()
				.addAction<ClearPayLineResultAction>()
				.onFinish(actionsBeforeNextSpin)
				;
			
			actionsBeforeNextSpin
				.addAction<WinMoneyToBankrollAction>()
				.addAction<WaitAutoSpinAction>()
				.onFinish(checkSlotGameEnd)
				;

			// EXIT_JACKPOTSPIN_MODE leads through a two-second wait to exitJackpotSpin; finishing
			// without it goes directly to end.
			checkSlotGameEnd
				.addAction<CheckContinueJackpotAction_MisticCube>()
				.onEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE, exitJackpotSpin_Wait)
				.onFinish(end)
				;

            exitJackpotSpin_Wait
                .addAction <WaitAction>(2f)
                .onFinish(exitJackpotSpin)
                ;

			var jpSeq = new JMActionSequencer ()
				.addAction<PopupJackpotModeResultAction> ()
				.addAction <JPModeEnterExitAction> (false)
				;

			// The exit runs the result popup, then JPModeEnterExitAction(false), then
			// ClearResultAction; ActionMgr_MisticCube replaces both of the latter with MisticCube
			// versions.
			exitJackpotSpin
                .addAction (jpSeq)
				.addAction<ClearResultAction>()
				.onFinish(end)
				;
			
			end
				.addAction<DoNothingAction>()
				.onFinish(endFSM)
				;
		}

		#endregion
	}
}
