/*
 * Builds the cascading free-spin mode. After the entry popup and mode entry, each spin decrements
 * the count and waits for STARTSPIN_WITHOUT_SERVER before the first cascade runs. Each cascade
 * step plays the screen-hit animation, adds any extra free spins, optionally runs BonusGameFSM,
 * then plays single-payline results and adds win money. On CASCADESPIN_CONTINUE the cascade runs
 * again with its flag set to false. Otherwise the spin ends, and NEXT_SPIN_IS_FREESPIN loops back
 * to CSFS_SPIN. When that event does not fire, an end popup shows and the mode exits.
 */
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class CascadeFreeSpinFSM : galdetra.LanleRex.JMFSM
	{
		public CascadeFreeSpinFSM() : base("CascadeFreeSpinFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var CSFS_ENTER_POPUP = createState("CSFS_ENTER_POPUP", true);
			var CSFS_ENTER = createState("CSFS_ENTER");
			var CSFS_ENTER_WAIT = createState("CSFS_ENTER_WAIT");
			var CSFS_SPIN = createState("CSFS_SPIN");

			var CSFS_ACTUAL_SPIN = createState("CSFS_ACTUAL_SPIN");
			var CSFS_SCREEN_HIT_ANI = createState("CSFS_SCREEN_HIT_ANI");
			var CSFS_SCREEN_HIT_COMPLETE = createState("CSFS_SCREEN_HIT_COMPLETE");
			var CSFS_FREESPIN_PLUS = createState("CSFS_FREESPIN_PLUS");

			// 스핀 결과 재생 (컬럼별로 캐스케이딩)
			var CSFS_SPIN_RESULT = createState("CSFS_SPIN_RESULT");

			// 보너스 게임 체크
			var CSFS_CHECK_BONUS = createState("CSFS_CHECK_BONUS");
			var CSFS_BOUNS_GAME = createState("CSFS_BOUNS_GAME");

			var CSFS_SPIN_CONTINUE = createState("CSFS_SPIN_CONTINUE");

			var CSFS_CHECK_SPIN_CONTINUE = createState("CSFS_CHECK_SPIN_CONTINUE");

			var CSFS_SPIN_END = createState("CSFS_SPIN_END");

			var CSFS_CHECK_FSEND = createState("CSFS_CHECK_FSEND");
			var CSFS_FS_RESULT = createState("CSFS_FS_RESULT");
			var CSFS_FSMODE_EXIT = createState("CSFS_FSMODE_EXIT");


			CSFS_ENTER_POPUP.addAction<PopupFreeSpinModeEnterAction>()
				.onFinish(CSFS_ENTER);

			CSFS_ENTER.addAction<UpdateSpinCountAction>()
				.addAction<FSModeEnterExitAction>(true)
				.onFinish(CSFS_ENTER_WAIT);

			CSFS_ENTER_WAIT.addAction<WaitAction>(1.0f)
				.onFinish(CSFS_SPIN);

			// This state has no onFinish, so the machine leaves it only when
			// STARTSPIN_WITHOUT_SERVER is raised.
			CSFS_SPIN.addAction<StartSpinAction>()
				.addAction<UpdateSpinCountDecreaseAction>()
				.addAction<SpinStartEffectAction>()
				.onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, CSFS_ACTUAL_SPIN);

			// 이펙트 보여지기 전에 릴 분할 재생을 위한 BindData
			CSFS_ACTUAL_SPIN.addAction<RightBeforeActualSpinAction>()
				.addAction<CascadeSpinAction>( true )
				.onFinish( CSFS_SCREEN_HIT_ANI );

			CSFS_SCREEN_HIT_ANI.addAction<ScreenHitResultAction>(2.0f)
				.onFinish( CSFS_SCREEN_HIT_COMPLETE );

			CSFS_SCREEN_HIT_COMPLETE.addAction<ScreenHitCompleteAction>()
				.onFinish( CSFS_FREESPIN_PLUS );

			////////////////////////////////////////
			// 스핀 카운트 변경 로직 시작//
			var SR5 = new galdetra.LanleRex.JMActionSequencer()
				.addAction<PlusFreeSpinEffectAction>()
				.addAction<UpdateSpinCountAction>();

			// Both paths out of CSFS_CHECK_BONUS end in CSFS_SPIN_RESULT, so the payline result
			// plays whether or not a bonus game ran.
			CSFS_FREESPIN_PLUS.addAction(SR5)
				.onFinish(CSFS_CHECK_BONUS);
			////////////////////////////////////////

			CSFS_CHECK_BONUS.addAction<CheckNextSpinModeAction>()
				.onEvent(SlotEvent.ENTER_BONUSGAME_MODE, CSFS_BOUNS_GAME)
				.onFinish(CSFS_SPIN_RESULT);

			CSFS_BOUNS_GAME.addAction<BonusGameFSM>()
				.onFinish(CSFS_SPIN_RESULT);

			// The state moves to CSFS_CHECK_SPIN_CONTINUE either on finish or on
			// COMPLTE_SINGLE_RESULT, so both outcomes of the single-line display converge there.
			CSFS_SPIN_RESULT.addAction<SinglePayLineResultAction>( 0.6f)
				.addAction<IncrreaseFSWinMoneyAction>()
				.onFinish(CSFS_CHECK_SPIN_CONTINUE)
				.onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, CSFS_CHECK_SPIN_CONTINUE);

			CSFS_CHECK_SPIN_CONTINUE.addAction<StartCascaseContinueSpinAction>()
				.onEvent(SlotEvent.CASCADESPIN_CONTINUE, CSFS_SPIN_CONTINUE)
				.onFinish(CSFS_SPIN_END);

			// CSFS_ACTUAL_SPIN passes true for the first cascade. This state passes false and
			// loops back to the screen-hit animation, which closes the cascade loop.
			CSFS_SPIN_CONTINUE.addAction<CascadeSpinAction>( false )	// 코드 조건만 바뀜
				.onFinish(CSFS_SCREEN_HIT_ANI);	// 다시 이동

			CSFS_SPIN_END.addAction<SpinEndEffectAction>()
				.onFinish(CSFS_CHECK_FSEND);

			// Only NEXT_SPIN_IS_FREESPIN is wired here, so any other outcome of the same check
			// falls through to the end popup.
			CSFS_CHECK_FSEND.addAction<CheckNextSpinModeAction>()
				.onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, CSFS_SPIN)
				.onFinish(CSFS_FS_RESULT);

			CSFS_FS_RESULT.addAction<PopupMsgAction>("FreeSpin End")
				.onFinish(CSFS_FSMODE_EXIT);

			// Passing false to FSModeEnterExitAction pairs with the true passed in CSFS_ENTER.
			CSFS_FSMODE_EXIT.addAction<RemoveFreeSpinResultAction>()
				.addAction<FSModeEnterExitAction>(false)
				.onFinish(endFSM);
		}
	}
}
