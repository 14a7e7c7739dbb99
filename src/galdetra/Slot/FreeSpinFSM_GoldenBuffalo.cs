/*
 * Builds the free spin mode as a chain of states, each running its actions in order and moving on
 * when they finish. A round opens with the entry popup, a spin counter update and a one second
 * pause. It then loops through spin, settle, wild multiplier effects, payline payout, picture
 * transformation, hit animations, the extra free spin effect and a 1.5 second pause. The next-spin
 * check either returns to a spin, passing through respin entry when a respin is signalled, or
 * shows the result popup and runs the exit state, which ends the machine.
 */
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
    public class FreeSpinFSM_GoldenBuffalo : JMFSM
    {
        /// <summary>
        /// build runs inside the constructor, so an override in a subclass runs before that
        /// subclass's own constructor body and cannot rely on fields set there.
        /// </summary>
        public FreeSpinFSM_GoldenBuffalo()
            : base("FreeSpinFSM")
        {
            build();
        }

        protected virtual void build()
        {
            // Only the entry popup state is created with the extra true argument; every other
            // state uses the default.
            var FSMODE_ENTER_POPUP = createState("FSMODE_ENTER_POPUP", true);
            var FSMODE_ENTER = createState("FSMODE_ENTER");
            var FSMODE_ENTER_WAIT = createState("FSMODE_ENTER_WAIT");
            var FSMODE_SPIN = createState("FSMODE_SPIN");
            var FSMODE_HOLD = createState("FSMODE_HOLD");
            var FSMODE_PLUS_FREESPIN = createState("FSMODE_PLUS_FREESPIN");

			var FSMODE_RESPIN_MODE = createState("FSMODE_RESPIN_MODE");
			var FSMODE_RESPIN_ENTER = createState("FSMODE_RESPIN_ENTER");

            var FSMODE_TOTAL_PAYLINE_RESULT = createState("FSMODE_TOTAL_PAYLINE_RESULT");
            
            var FSMODE_SKIP_RESULT = createState("FSMODE_SKIP_RESULT");

            var FSMODE_NEXT_SPIN = createState("FSMODE_NEXT_SPIN");
            var FSMODE_HOLD_B4_NEXTSPIN = createState("FSMODE_HOLD_B4_NEXTSPIN");
            var FSMODE_CHECK_NEXT_SPIN = createState("FSMODE_CHECK_NEXT_SPIN");

            var FSMODE_RESULT = createState("FSMODE_RESULT");
            var FSMODE_EXIT = createState("FSMODE_EXIT");

			//라인연출 실행중
			var FSMODE_HITANI = createState("FSMODE_HITANI");
			//히트 완료
			var FSMODE_HITCOMPLETE = createState("FSMODE_HITCOMPLETE");
			var FSMODE_WILDHIT = createState("FSMODE_WILDHIT");	
			var FSMODE_TRANSFORM = createState("FSMODE_TRANSFORM");	

            FSMODE_ENTER_POPUP
                .addAction<PopupFreeSpinModeEnterAction>()

                .onFinish(FSMODE_ENTER);

            FSMODE_ENTER
			.addAction<UpdateSpinCountAction>()
				.addAction<FSModeEnterExitAction>(true)
                .onFinish(FSMODE_ENTER_WAIT);

            FSMODE_ENTER_WAIT
                .addAction<WaitAction>(1.0f)
                .onFinish(FSMODE_SPIN);

            // ResetCustomSymbolAction_GoldenBuffalo runs before the nested SlotSpinFSM, so every
            // spin, respins included, starts with that reset.
            FSMODE_SPIN
                .addAction<ResetCustomSymbolAction_GoldenBuffalo>()
                .addAction<SlotSpinFSM>()
                .onFinish(FSMODE_HOLD);
		
            FSMODE_HOLD
                .addAction<WaitAction>(0.1f)
                .addAction<SpinCompleteAction>()

				.onFinish(FSMODE_WILDHIT);

			// Wild multiplier effects run before the payout state, so they end before
			// StartHitResultAction and the win increase begin.
			FSMODE_WILDHIT
				.addAction<WildHitAction_GoldenBuffalo>(2f)
			.onFinish(FSMODE_TOTAL_PAYLINE_RESULT);

            FSMODE_TOTAL_PAYLINE_RESULT
                .addAction<StartHitResultAction>()

                .addAction<IncrreaseFSWinMoneyAction>()
                .onFinish(FSMODE_TRANSFORM);

            FSMODE_SKIP_RESULT
                .addAction<SkipResultAction>()
                .addAction<ClearPayLineResultAction>()
                .onFinish(FSMODE_TRANSFORM);

			// ClearResultAction runs before the transform, which reads GoldenBuffaloState from the
			// model, so the gold count reached earlier in the round decides which pictures turn
			// into PIC1.
			FSMODE_TRANSFORM
				.addAction<ClearResultAction>()
				.addAction<TransformAction_GoldenBuffalo>()
				.onFinish(FSMODE_HITANI);

			FSMODE_HITANI
				.addAction<ScreenHitResultAction>(1f)
			.onFinish(FSMODE_HITCOMPLETE);
			
			FSMODE_HITCOMPLETE
				.addAction<ScreenHitCompleteAction>()
				.onFinish(FSMODE_PLUS_FREESPIN);


            // 추가 프리스핀 연출
            var seqPlusFreeSpinEffect = new JMActionSequencer();
            {
                seqPlusFreeSpinEffect
                    .addAction<PlusFreeSpinEffectAction>()
                    .addAction<UpdateSpinCountAction>();
            }

            FSMODE_PLUS_FREESPIN
                .addAction(seqPlusFreeSpinEffect)
                .onFinish(FSMODE_NEXT_SPIN);

            // 스핀 연출 이후 다음 스핀체크
            FSMODE_NEXT_SPIN
                .addAction<DoNothingAction>()
                .onEvent(JMEvent.FINISHED, FSMODE_HOLD_B4_NEXTSPIN);

            FSMODE_HOLD_B4_NEXTSPIN
                .addAction<WaitAction>(1.5f)
                .onEvent(JMEvent.FINISHED, FSMODE_CHECK_NEXT_SPIN);

            // NEXT_SPIN_IS_FREESPIN sends play to the respin check; finishing without that event
            // leads to the result popup and exit.
            FSMODE_CHECK_NEXT_SPIN
                .addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, FSMODE_RESPIN_MODE)
                .onFinish(FSMODE_RESULT);

			// A NEXT_SPIN_IS_RESPIN event adds the respin entry step before spinning; otherwise
			// the next free spin starts directly.
			FSMODE_RESPIN_MODE
				.addAction<CheckNextRespinAction>()
				.onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN,FSMODE_RESPIN_ENTER)
				.onFinish(FSMODE_SPIN);
			FSMODE_RESPIN_ENTER
					.addAction<RespinEnterAction>()
				.onFinish(FSMODE_SPIN);

            // 연출 끝
            FSMODE_RESULT
                .addAction<PopupFreeSpinResultAction>()
                .onFinish(FSMODE_EXIT);

            // 프리스핀모드 종료.
            FSMODE_EXIT
                .addAction<RemoveFreeSpinResultAction>()
                .addAction<FSModeEnterExitAction>(false)
                .addAction<ClearResultAction>()
                .onFinish(endFSM);

        }
    }
}
