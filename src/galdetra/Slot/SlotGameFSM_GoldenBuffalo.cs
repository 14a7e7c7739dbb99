/*
 * Builds the GoldenBuffalo main-game state graph, named SlotGameFSM, for one spin. The constructor
 * calls build, which creates the states and chains actions on each state with onFinish/onEvent
 * transitions. Init leads to spin, then hold, screen-hit effect, screen-hit complete, and the
 * next-mode check. That check either runs free spins or goes straight to the wild-hit step, and
 * both paths reach the result step. The spin button or a big-win skip event can divert the result
 * step to skip. Every path ends in the terminate state, which moves the win to the bankroll and
 * ends the machine.
 */
namespace galdetra.Slot
{
    public class SlotGameFSM_GoldenBuffalo : galdetra.LanleRex.JMFSM
    {
        public SlotGameFSM_GoldenBuffalo() : base("SlotGameFSM")
        {
            // build is virtual and called from the constructor, so an override runs before a
            // subclass's own constructor body has executed.
            build();
        }

        protected virtual void build()
        {
            var Init = createState("SLOTGAME_INIT", true);
            var Spin = createState("SPIN");
            var Hold = createState("HOLD");
            var ScreenHitEffect = createState("SCREEN_HIT_ANI");
            var ScreenHitComplete = createState("SCREEN_HIT_COMPLETE");
            var SpinResult = createState("SPIN_RESULT");
            var Skip = createState("SKIP_RESULT");
            var FreeSpin = createState("FREE_SPIN_MODE");
            var RespinMode = createState("RESPIN_MODE");
            var RespinEnter = createState("RESPIN_ENTER");
            var End = createState("EXIT_TO_NEXT_SPIN");
            var Terminate = createState("SLOTGAME_END");
            var BigWin = createState("BIG_WIN");
            var BigWinSkip = createState("BIG_WIN_SKIP");
            var WildHit = createState("WILDHIT");

            // Init
            Init.addAction<DoNothingAction>()
                .onFinish(Spin);
            // ScreenHit
            Spin.addAction<P1ResetCustomSymbolAction_GoldenBuffalo>()
                .addAction<W1ResetCustomSymbolAction_GoldenBuffalo>()
                .addAction<SlotSpinFSM>()
                .onFinish(Hold);
            Hold.addAction<WaitAction>(0.1f)
                .addAction<SpinCompleteAction>()
                .onFinish(ScreenHitEffect);
            ScreenHitEffect.addAction<ScreenHitResultAction>(1.0f)
                .addAction<IncreaseScreenHitWinMoneyAction>(1.0f)
                .onFinish(ScreenHitComplete);
            ScreenHitComplete.addAction<ScreenHitCompleteAction>()
               .addAction<WaitAutoSpinAction>()
               .onFinish(End);
            // free and respin

            End.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, FreeSpin)
                .onFinish(WildHit);

            // Free spins and the normal path both lead to WildHit, so the wild-hit step runs after
            // every spin.
            FreeSpin.addAction<FreeSpinFSM>()
            .onFinish(WildHit);

            WildHit.addAction<WildHitAction_GoldenBuffalo>(2f)
              .onFinish(SpinResult);
            // The spin button and the big-win skip event both divert to Skip, which skips and
            // clears pay lines before going to Terminate, so the win reaches the bankroll either
            // way.
            SpinResult.addAction<StartHitResultAction>()
                .addAction<IncreaseWinMoneyWithBigWinAction>()
                .onEvent(GlobalEvent.BUTTON_SPIN, Skip)
                .onEvent(SlotEvent.SKIP_BIGWINEFFECT, Skip)
                .onFinish(Terminate);

            // winmoney skip

            Skip.addAction<SkipResultAction>()
                .addAction<ClearPayLineResultAction>()
                .onFinish(Terminate);
            // End
            Terminate.addAction<WinMoneyToBankrollAction>()
                .addAction<WaitAutoSpinAction>()
                .onFinish(endFSM);
        }
    }
}
