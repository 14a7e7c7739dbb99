/*
 * Builds the main cascade slot state machine that ActionMgr_MisticCube substitutes for
 * CascadeSlotGameFSM. The constructor calls build, which creates the states and wires their
 * actions and transitions. A spin either requests a result from the server first or goes straight
 * to the actual spin, which checks and deducts the bet and runs the first cascade. Hit animations,
 * payouts and further cascades then loop until no cascade continues. After the big-win step the
 * winnings go to the bankroll, a jackpot-spin mode may be entered, and the machine ends.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class CascadeSlotGameFSM_MisticCube : JMFSM
	{
		#region IPoolObject

		#endregion

		#region FSM
		public CascadeSlotGameFSM_MisticCube() : base("CascadeSlotGameFSM_MisticCube")
        {
            build();
        }

        protected virtual void build()
        {
			JMState init = createState(STATE.SLOTGAME_INIT, true);
			JMState normalSpin = createState(STATE.SPIN, false);
			JMState startSpin = createState(STATE.CS_START_SPIN, false);
			JMState dummySpin = createState(STATE.CS_SERVER_SPIN_REQ, false);
			JMState actualSpin = createState(STATE.CS_ACTUAL_SPIN, false);
			JMState spinEnd = createState(STATE.CS_SPIN_END, false);
			JMState spinContinue = createState(STATE.CS_SPIN_CONTINUE, false);
			JMState checkContinue = createState(STATE.CS_CHECK_SPIN_CONTINUE, false);
			JMState spinResult = createState(STATE.CS_SPIN_RESULT, false);
			JMState freeSpinMode = createState(STATE.FREE_SPIN_MODE, false);
			JMState bonusGameMode = createState(STATE.BONUS_GAME_MODE, false);
			JMState screenHitAni = createState(STATE.SCREEN_HIT_ANI, false);
			JMState exitNextSpin = createState(STATE.EXIT_TO_NEXT_SPIN, false);
			JMState screenHitComplete = createState(STATE.SCREEN_HIT_COMPLETE, false);
			JMState totalPayLine = createState(STATE.TOTAL_PAYLINE_RESULT, false);
			JMState checkEndFs = createState(STATE.CS_END_FS_CHECK, false);
			JMState endFreeSpinMode = createState(STATE.CS_END_FS_MODE, false);

			JMState end = createState(STATE.SLOTGAME_END, false);
			JMState bigWin = createState(STATE.SLOTGAME_BIGWIN, false);
			JMState bankEnd = createState(STATE.SLOTGAME_BANKROLL_END, false);
			JMState checkJackpotSpin = createState(STATE.CHECK_JACKPOT_SPIN, false);
			JMState jackpotSpinMode = createState(STATE.JACKPOT_SPIN_MODE, false);
			JMState jackpotSpinPlayMode = createState(STATE.JACKPOT_SPINPLAY_MODE, false);
			JMState exitJackpotSpin = createState(STATE.EXIT_JACKPOT_SPIN_MODE, false);
			JMState spinSkipResult = createState(STATE.STATE_SKIP_RESULT, false);
			
			init
				.addAction<DoNothingAction>()
				.onFinish(normalSpin)
				;
			
			// Both dummy variants take the server request path; only STARTSPIN_WITHOUT_SERVER
			// skips PacketSpinReqAction, which ActionMgr_MisticCube maps to its MisticCube
			// subclass.
			normalSpin
				.addAction<StartSpinAction>()
				.addAction<UpdateSpinCountDecreaseAction>()
				.addAction<SpinStartEffectAction>()
				.onEvent(SlotEvent.STARTSPIN_WITH_DUMMY, dummySpin)
				.onEvent(SlotEvent.STARTSPIN_WITHOUT_DUMMY, dummySpin)
				.onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, actualSpin)
				;
				
			dummySpin
				.addAction<PacketSpinReqAction>()
				.onFinish(actualSpin)
				;
				
			// CheckBetMoneyAction_MisticCube and DecSlotBetAction run only in this state, after
			// PacketSpinReqAction on the server path. The true form of CascadeSpinAction is used
			// only here for a spin's first cascade, and the false form only in spinContinue.
			actualSpin
				.addAction<RightBeforeActualSpinAction>()
				.addAction<CheckBetMoneyAction_MisticCube>()
				.addAction<DecSlotBetAction>()
				.addAction<CascadeSpinAction>(true)
				.onFinish(screenHitAni)
				;

			screenHitAni
				.addAction<ScreenHitResultAction>(3f)
				.onFinish(screenHitComplete)
				;

			screenHitComplete
				.addAction<ScreenHitCompleteAction>()
				.onFinish(exitNextSpin)
				;

			// Free spins are checked before the base spin's payline result: NEXT_SPIN_IS_FREESPIN
			// runs the whole nested free-spin machine first, and spinResult follows when it
			// finishes.
			exitNextSpin
				.addAction<CheckNextSpinModeAction>()
				.onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, freeSpinMode)
				.onFinish(spinResult)
				;

			freeSpinMode
				.addAction<CascadeFreeSpinFSM>()
				.onFinish(spinResult)
				;

			spinResult
				.addAction<SinglePayLineResultAction>(0.6f)
				.addAction<IncreaseWinMoneyAction>()
				.onFinish(checkContinue)
				.onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, checkContinue)
				;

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
				.onFinish(bigWin)
				;

			// BUTTON_SPIN or SKIP_BIGWINEFFECT cut the big-win presentation short through
			// spinSkipResult. Both paths reach bankEnd, so winnings are moved to the bankroll
			// either way.
			bigWin
				.addAction<DoNothingAction>()
				.addAction<CascadeBigWinAction>()
				.onEvent(GlobalEvent.BUTTON_SPIN, spinSkipResult)
				.onEvent(SlotEvent.SKIP_BIGWINEFFECT, spinSkipResult)
				.onFinish(bankEnd)
				;

			spinSkipResult
				.addAction<SkipResultAction>()
				.addAction<ClearPayLineResultAction>()
				.onFinish(bankEnd)
				;
			
			bankEnd
				.addAction<WinMoneyToBankrollAction>()
				.addAction<WaitAutoSpinAction>()
				.onFinish(checkJackpotSpin)
				;
			
			checkJackpotSpin
				.addAction<CheckJackpotModeAction>()
				.onEvent(SlotEvent.ENTER_JACKPOTSPIN_MODE, jackpotSpinMode)
				.onFinish(end)
				;
			

			
			// Entering jackpot mode plays the enter effect, then runs JPModeEnterExitAction(true),
			// and the machine then ends normally; the matching false call appears in
			// JackSlotFSM_MisticCube.
			var jpSeq = new JMActionSequencer()
				.addAction<JPModeEnterEffectAction>()
				.addAction<JPModeEnterExitAction>(true)
				;
			
			jackpotSpinMode
				.addAction(jpSeq)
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
