/*
 * Builds the free-spin state machine that ActionMgr_MisticCube substitutes for CascadeFreeSpinFSM,
 * which the main cascade machine adds as an action when a spin leads into free spins. The
 * constructor calls build, which creates the states and then chains their actions and exit
 * transitions. The flow enters free-spin mode, plays a mini game and its result, and shows the
 * entry popup. It then loops through spin, cascade hits, the extra-spin effect and the payline
 * result for as long as cascades continue. After each spin, CheckNextSpinModeAction either waits
 * one second and spins again, or shows the result popup, leaves free-spin mode and ends the
 * machine.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class CascadeFreeSpinFSM_MisticCube : JMFSM
	{
		#region IPoolObject

		#endregion

		#region FSM
		public CascadeFreeSpinFSM_MisticCube() : base("CascadeFreeSpinFSM_MisticCube")
        {
            build();
        }

        protected virtual void build()
        {
			JMState enter = createState(STATE.CSFS_ENTER, true);
			JMState start_mini = createState(STATE.CSFS_MINI, false);
			JMState start_mini_result = createState(STATE.CSFS_MINI_RESULT, false);
			JMState end_mini = createState(STATE.CSFS_MINI_END, false);
			JMState startSpin = createState(STATE.CSFS_SPIN, false);
			JMState actualSpin = createState(STATE.CSFS_ACTUAL_SPIN, false);
			JMState screenHitAni = createState(STATE.CSFS_SCREEN_HIT_ANI, false);
			JMState screenHitComplete = createState(STATE.CSFS_SCREEN_HIT_COMPLETE, false);
			JMState plusFreeSpin = createState(STATE.CSFS_FREESPIN_PLUS, false);
			JMState spinResult = createState(STATE.CSFS_SPIN_RESULT, false);

			JMState spinSkipResult = createState(STATE.CSFS_SPIN_SKIPRESULT, false);
			JMState checkBonus = createState(STATE.CSFS_CHECK_BONUS, false);
			JMState bonusGame = createState(STATE.CSFS_BOUNS_GAME, false);
			JMState spinContinue = createState(STATE.CSFS_SPIN_CONTINUE, false);
			JMState checkContinue = createState(STATE.CSFS_CHECK_SPIN_CONTINUE, false);
			JMState spinEnd = createState(STATE.CSFS_SPIN_END, false);
			JMState checkFSEnd = createState(STATE.CSFS_CHECK_FSEND, false);
			JMState fsResult = createState(STATE.CSFS_FS_RESULT, false);
			JMState waitSpin = createState(STATE.CSFS_WAIT_SPIN, false);
			JMState fsExit = createState(STATE.CSFS_FSMODE_EXIT, false);
			
			enter
				.addAction<UpdateSpinCountAction>()
				.addAction<FSModeEnterExitAction>(true)
				.onFinish(start_mini)
				; 
			
			start_mini
				.addAction<FreeSpinMiniGameAction_MisticCube>()
				.onFinish(start_mini_result)
				;

			start_mini_result
				.addAction<FreeSpinMiniGameEndAction_MisticCube>()
				.onFinish(end_mini)
				;
			
			end_mini
				.addAction<PopupFreeSpinModeEnterAction>()
				.onFinish(startSpin)
				;
			
			// startSpin has no onFinish, so it leaves only when STARTSPIN_WITHOUT_SERVER is
			// raised; this machine has no server-request state.
			startSpin
				.addAction<StartSpinAction>()
				.addAction<UpdateSpinCountDecreaseAction>()
				.addAction<SpinStartEffectAction>()
				.onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, actualSpin)
				;
				
			actualSpin
				.addAction<RightBeforeActualSpinAction>()
				.addAction<CascadeSpinAction>(true)
				.onFinish(screenHitAni)
				;

			screenHitAni
				.addAction<ScreenHitResultAction>(3f)
				.onFinish(screenHitComplete)
				;

			screenHitComplete
				.addAction<ScreenHitCompleteAction>()
				.onFinish(plusFreeSpin)
				;
			
			var plusSpinSeq = new JMActionSequencer()
				.addAction<PlusFreeSpinEffectAction>()
				.addAction<UpdateSpinCountAction>()
				;
			
			plusFreeSpin
				.addAction(plusSpinSeq)
				.onFinish(spinResult)
				;
			
			// Both finishing and COMPLTE_SINGLE_RESULT lead to checkContinue. BUTTON_SPIN diverts
			// to spinSkipResult, which clears the payline display before rejoining the same path.
			spinResult
				.addAction<SinglePayLineResultAction>(0.6f)
				.addAction<IncreaseWinMoneyAction>()
				.onFinish(checkContinue)
				.onEvent(GlobalEvent.BUTTON_SPIN, spinSkipResult)
				.onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, checkContinue)
				;

			spinSkipResult
				.addAction<SkipResultAction>()
				.addAction<ClearPayLineResultAction>()
				.onFinish(checkContinue)
				;
			
			// Forms the cascade loop: CASCADESPIN_CONTINUE goes to spinContinue, whose
			// CascadeSpinAction(false) returns to screenHitAni. Each cascade step therefore
			// repeats the hit animation, the extra-spin update and the payout until the state
			// finishes without that event.
			checkContinue
				.addAction<StartCascaseContinueSpinAction>()
				.onEvent(SlotEvent.CASCADESPIN_CONTINUE, spinContinue)
				.onFinish(spinEnd)
				;
			
			spinContinue
				.addAction<CascadeSpinAction>(false)
				.onFinish(screenHitAni)
				;

			spinEnd
				.addAction<SpinEndEffectAction>()
				.addAction<CascadeBigWinAction>()
				.onFinish(checkFSEnd)
				;
			
			checkFSEnd
				.addAction<CheckNextSpinModeAction>()
				.onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, waitSpin)
				.onFinish(fsResult)
				;
			
			// One-second pause, then back to startSpin, which runs UpdateSpinCountDecreaseAction
			// again for the next free spin.
			waitSpin
				.addAction<WaitAction>(1f)
				.onFinish(startSpin)
				;
			
			fsResult
				.addAction<PopupFreeSpinResultAction>()
				.onFinish(fsExit)
				;
			
			fsExit
				.addAction<RemoveFreeSpinResultAction>()
				.addAction<FSModeEnterExitAction>(false)
				.onFinish(endFSM)
				;
		}

		#endregion
	}
}
