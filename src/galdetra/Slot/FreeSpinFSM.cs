/*
 * Builds the standard free-spin mode. After an entry popup, a count update and a one-second wait,
 * each pass runs SlotSpinFSM, holds briefly, and may run JackpotGameFSM. It then shows the
 * screen-hit animation, adds any extra free spins, and plays the payline result with win money.
 * After a one-second hold, CheckNextSpinModeAction decides what comes next: another free spin goes
 * through the respin check back to FSMODE_SPIN, and anything else shows the result popup. Exit
 * clears the results, leaves the mode and waits before autospin resumes.
 */
namespace galdetra.Slot
{
	/// <summary>
	/// 프리 스핀 흐름
	/// </summary>
	public class FreeSpinFSM : galdetra.LanleRex.JMFSM
	{
		public FreeSpinFSM() : base("FreeSpinFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var FSMODE_ENTER_POPUP = createState("FSMODE_ENTER_POPUP", true);
			var FSMODE_ENTER = createState("FSMODE_ENTER");
			var FSMODE_ENTER_WAIT = createState("FSMODE_ENTER_WAIT");
			var FSMODE_SPIN = createState("FSMODE_SPIN");
			var FSMODE_SCREEN_HIT = createState("FSMODE_SCREEN_HIT");
			var FSMODE_SCREENHIT_COMPLETE = createState("FSMODE_SCREENHIT_COMPLETE");

			var FSMODE_HOLD = createState("FSMODE_HOLD");
			var FSMODE_PLUS_FREESPIN = createState("FSMODE_PLUS_FREESPIN");
			var FSMODE_RESPIN_MODE = createState("FSMODE_RESPIN_MODE");
			var FSMODE_RESPIN_ENTER = createState("FSMODE_RESPIN_ENTER");
			var FSMODE_TOTAL_PAYLINE_RESULT = createState("FSMODE_TOTAL_PAYLINE_RESULT");
			var FSMODE_SKIP_RESULT = createState("FSMODE_SKIP_RESULT");
			var FSMODE_NEXT_SPIN = createState("FSMODE_NEXT_SPIN");

			var FSMODE_HOLD_B4_NEXTSPIN = createState("FSMODE_HOLD_B4_NEXTSPIN");
			var FSMODE_CHECK_NEXT_SPIN = createState("FSMODE_CHECK_NEXT_SPIN");
			var FSMODE_CHECK_JACKPOT_GAME = createState("FSMODE_CHECK_JACKPOT_GAME");
			var FSMODE_JACKPOT_MODE = createState("FSMODE_JACKPOT_MODE");
			var FSMODE_RESULT = createState("FSMODE_RESULT");
			var FSMODE_EXIT = createState("FSMODE_EXIT");


			FSMODE_ENTER_POPUP.addAction<PopupFreeSpinModeEnterAction>()
				.onFinish(FSMODE_ENTER);

			FSMODE_ENTER.addAction<UpdateSpinCountAction>()
				.addAction<FSModeEnterExitAction>(true)
				.onFinish(FSMODE_ENTER_WAIT);

			FSMODE_ENTER_WAIT.addAction<WaitAction>(1.0f)
				.onFinish(FSMODE_SPIN);

			////////////////////////////////////////
			// 스핀 내부(TimeBonus도 소스코드를 공유)
			////////////////////////////////////////
			FSMODE_SPIN.addAction<SlotSpinFSM>()
				.onFinish(FSMODE_HOLD);

			// The 0.1 second wait runs before SpinCompleteAction in the same state.
			FSMODE_HOLD.addAction<WaitAction>(0.1f)
				.addAction<SpinCompleteAction>()
				.onFinish(FSMODE_CHECK_JACKPOT_GAME);

			// 잭팟 게임 체크
			FSMODE_CHECK_JACKPOT_GAME.addAction<CheckJackpotModeAction>()
				.onEvent(SlotEvent.ENTER_JACKPOTGAME_MODE, FSMODE_JACKPOT_MODE)
				.onFinish(FSMODE_SCREEN_HIT);

			// Both the jackpot game and the no-jackpot path continue to the screen-hit animation,
			// so every spin reaches it.
			FSMODE_JACKPOT_MODE.addAction<JackpotGameFSM>()
				.onFinish(FSMODE_SCREEN_HIT);

			FSMODE_SCREEN_HIT.addAction<ScreenHitResultAction>(2.0f)
				.onFinish(FSMODE_SCREENHIT_COMPLETE);

			FSMODE_SCREENHIT_COMPLETE.addAction<ScreenHitCompleteAction>()
				.onFinish(FSMODE_PLUS_FREESPIN);
			////////////////////////////////////////
			// 스핀 결과 계산(타임보너스 예외)
			////////////////////////////////////////

			// 스핀 카운트 변경 로직 시작
			var SR5 = new galdetra.LanleRex.JMActionSequencer()
				.addAction<PlusFreeSpinEffectAction>()
				.addAction<UpdateSpinCountAction>();

			FSMODE_PLUS_FREESPIN.addAction(SR5)
				.onFinish(FSMODE_TOTAL_PAYLINE_RESULT);
			// 스핀 카운트 변경 로직 시작 끝

			FSMODE_TOTAL_PAYLINE_RESULT.addAction<StartHitResultAction>()   // 모드별로 다름
				.addAction<IncrreaseFSWinMoneyAction>()
				.onFinish(FSMODE_HOLD_B4_NEXTSPIN);

			// 핵심 흐름				
			FSMODE_SKIP_RESULT.addAction<SkipResultAction>()
				.addAction<ClearPayLineResultAction>()
				.onFinish(FSMODE_NEXT_SPIN);

			// 다음에 돌릴 스핀 체크
			FSMODE_NEXT_SPIN.addAction<DoNothingAction>()
				.onEvent(galdetra.LanleRex.JMEvent.FINISHED, FSMODE_HOLD_B4_NEXTSPIN);


			// Gives a 1.0 second pause after the payline result before the next spin mode is
			// checked.
			FSMODE_HOLD_B4_NEXTSPIN.addAction<WaitAction>(1.0f)
				.onEvent(galdetra.LanleRex.JMEvent.FINISHED, FSMODE_CHECK_NEXT_SPIN);

			// A free spin that yields another free spin goes to the respin check; any other result
			// ends the mode with the result popup.
			FSMODE_CHECK_NEXT_SPIN.addAction<CheckNextSpinModeAction>() // 프리에서 시작한 스핀이 다시 프리?
				.onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, FSMODE_RESPIN_MODE)
				.onFinish(FSMODE_RESULT);

			// 만약 리스핀을 하게되면
			FSMODE_RESPIN_MODE.addAction<CheckNextRespinAction>() //넥스트 리스핀
				.onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, FSMODE_RESPIN_ENTER)
				.onFinish(FSMODE_SPIN);

			// 계속돌기
			FSMODE_RESPIN_ENTER.addAction<RespinEnterAction>()
				.onFinish(FSMODE_SPIN);

			// Reached only when no further free spin is due.
			FSMODE_RESULT.addAction<PopupFreeSpinResultAction>()
				.onFinish(FSMODE_EXIT);

			// Exit runs in order: remove the result UI, leave the mode (false pairs with true in
			// FSMODE_ENTER), clear the result, then wait 1.1 seconds in WaitAutoSpinAction before
			// ending.
			FSMODE_EXIT.addAction<RemoveFreeSpinResultAction>()
				.addAction<FSModeEnterExitAction>(false)
				.addAction<ClearResultAction>()
				.addAction<WaitAutoSpinAction>(1.1f)
				.onFinish(endFSM);
		}
	}
}
