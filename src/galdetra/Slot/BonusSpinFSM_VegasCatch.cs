/*
 * Builds the state graph for the VegasCatch bonus spins; the constructor calls build once, and
 * build creates the states and wires their actions and transitions. Entry updates the spin count,
 * runs SlotBackupAction and BonusEnterExitAction with true, and then moves to CHECK_AUTOSPIN,
 * which either spins at once on READY_NEXT_SPIN_AUTO or waits for the spin button. Each spin adds
 * win money, pauses briefly, completes the bonus spin, plays the plus-spin effect and updates the
 * count. CheckNextRespinAction then either loops back through a 1.5 second wait or moves on to the
 * result effect and popup. The exit state runs the same two entry actions with false before ending
 * the FSM.
 */
using galdetra.LanleRex;



namespace galdetra.Slot
{
    public class BonusSpinFSM_VegasCatch : JMFSM
    {
        public BonusSpinFSM_VegasCatch()
            : base("BonusSpinFSM_VegasCatch")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState stateInit = this.createState("BONUS_INIT", true);
            JMState spinState = createState("BONUS_SPIN");
            JMState incmoneyState = createState("ST_BONUS_INCMONEY");
            JMState holdState = createState("BONUS_HOLD");
            JMState spinplus = createState("BONUS_SPIN_PLUS");
            JMState autoChkState = createState("BONUS_RESPIN");
            JMState chknext = createState("BONUS_CHEK_NEXTSPIN");
            JMState resultEffectState = createState("ST_BONUS_RESULT_EFFECT");
            JMState bonusResultPopup = createState("ST_BONUS_RESULT");
            JMState waitState = createState("WAIT_SPIN");
            JMState checkAutoSpin = createState("CHECK_AUTOSPIN");
            JMState exitState = createState("BONUS_END");

            // END_BONUS_GAME raised while entering skips every spin and goes straight to the
            // result effect.
            stateInit.addAction<UpdateSpinCountAction_VegasCatch>()
                .addAction<SlotBackupAction>(true)
                .addAction<BonusEnterEffectAction>()
                .addAction<BonusEnterExitAction>(true)
                .onEvent(SlotEvent.END_BONUS_GAME, resultEffectState)
                .onFinish(checkAutoSpin);
            checkAutoSpin.addAction<CheckAutoSpinAction_VegasCatch>()
                        .onEvent(SlotEvent.READY_NEXT_SPIN_AUTO, spinState)
                        .onFinish(waitState);
            waitState.onEvent(GlobalEvent.BUTTON_SPIN, spinState);
            spinState.addAction<SlotSpinFSM>()
                .onFinish(incmoneyState);
            incmoneyState.addAction<IncreaseWinMoneyAction>()
                .onFinish(holdState);
            holdState.addAction<WaitAction>(0.1f).
                addAction<BonusSpinCompleteAction>().
                onFinish(spinplus);
            // The plus-spin effect and the count update are grouped into one sequencer, which is
            // added to this state as a single action.
            JMActionSequencer jmActionSequencer = new JMActionSequencer().addAction<PlusFreeSpinEffectAction>().
                  addAction<UpdateSpinCountAction_VegasCatch>();
            spinplus.addAction(jmActionSequencer).onFinish(chknext);
            chknext.addAction<CheckNextRespinAction>()
            .onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, autoChkState)
            .onFinish(resultEffectState);

            autoChkState.addAction<WaitAutoSpinAction>(1.5f)
            .onFinish(checkAutoSpin);

            resultEffectState.addAction<BonusSpinEffectAction>()
                .onFinish(bonusResultPopup);
            bonusResultPopup.addAction<PopupBonusResultAction>().onFinish(exitState);
            exitState.addAction<RemoveBonusSpinResultAction>()
                .addAction<BonusEnterExitAction>(false)
                .addAction<SlotBackupAction>(false)
                .onFinish(this.endFSM);
        }
    }
} // end namespace
