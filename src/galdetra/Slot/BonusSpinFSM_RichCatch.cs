/*
 * Builds the bonus respin state machine as a graph of named states wired in build(). Entry backs
 * up the slot and enters bonus mode. Each round then checks for auto spin or waits for the spin
 * button, spins, adds winnings, holds, runs the spin-complete step, plays the plus-spin effect and
 * asks whether another respin follows. When none follows, or END_BONUS_GAME arrives during entry,
 * it plays the result effect, shows the result popup and leaves bonus mode before ending.
 */
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class BonusSpinFSM_RichCatch : JMFSM
	{
		public BonusSpinFSM_RichCatch() : base("BonusSpinFSM_RichCatch")
		{
			// The graph is built once, in the constructor, so every state exists before the
			// machine first runs.
			build();
		}

		protected virtual void build()
		{
			// The true argument marks this as the start state; every other state is reached only
			// through the onEvent or onFinish transitions below.
			JMState state_init = createState("BONUS_INIT", true);
			JMState state_spin = createState("BONUS_SPIN");
			JMState state_BONUS_INCMONEY = createState("ST_BONUS_INCMONEY");
			JMState state_BONUS_HOLD = createState("BONUS_HOLD");
			JMState state_spinplus = createState("BONUS_SPIN_PLUS");
			JMState state_respin = createState("BONUS_RESPIN");
			JMState state_chekncnextspin = createState("BONUS_CHEK_NEXTSPIN");
			JMState state_end = createState("ST_BONUS_RESULT_EFFECT");
			JMState state_result = createState("ST_BONUS_RESULT");
			JMState state_waitspin = createState("WAIT_SPIN");
			JMState state_pop = createState("CHECK_AUTOSPIN");
			JMState state_last = createState("BONUS_END");

			state_init.addAction<UpdateSpinCountAction>();
			state_init.addAction<SlotBackupAction>(true);
			state_init.addAction<BonusEnterEffectAction>();
			state_init.addAction<BonusEnterExitAction>(true);
			state_init.onEvent(SlotEvent.END_BONUS_GAME, state_end);
			state_init.onFinish(state_pop);

			state_pop.addAction<CheckAutoSpinAction_RichCatch>();
			state_pop.onEvent(SlotEvent.READY_NEXT_SPIN_AUTO, state_spin);
			state_pop.onFinish(state_waitspin);

			state_waitspin.onEvent(GlobalEvent.BUTTON_SPIN, state_spin);

			state_spin.addAction<SlotSpinFSM>();
			state_spin.onFinish(state_BONUS_INCMONEY);

			state_BONUS_INCMONEY.addAction<IncreaseWinMoneyAction>();
			state_BONUS_INCMONEY.onFinish(state_BONUS_HOLD);

			state_BONUS_HOLD.addAction<WaitAction>(0.1f);
			// Through ActionMgr_RichCatch this resolves to MakeBonusStickyAction_RichCatch.
			state_BONUS_HOLD.addAction<BonusSpinCompleteAction>();
			state_BONUS_HOLD.onFinish(state_spinplus);

			JMActionSequencer PlusEffect = new JMActionSequencer().
					addAction<PlusFreeSpinEffectAction>().
					addAction<UpdateSpinCountAction>();
			state_spinplus.addAction(PlusEffect);
			state_spinplus.onFinish(state_chekncnextspin);


			state_chekncnextspin.addAction<CheckNextRespinAction>();
			state_chekncnextspin.onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, state_respin);
			state_chekncnextspin.onFinish(state_end);

			// After the 1.5 second wait this loops back to CHECK_AUTOSPIN, so respins reuse the
			// same auto-or-button path as the first spin.
			state_respin.addAction<WaitAutoSpinAction>(1.5f);
			state_respin.onFinish(state_pop);

			state_end.addAction<BonusSpinEffectAction>();
			state_end.onFinish(state_result);

			state_result.addAction<PopupBonusResultAction>();
			state_result.onFinish(state_last);

			// Exit runs in reverse of entry: results are removed, BonusEnterExitAction runs with
			// false, then SlotBackupAction runs with false to pair with the true passed at entry.
			state_last.addAction<RemoveBonusSpinResultAction>();
			state_last.addAction<BonusEnterExitAction>(false);
			state_last.addAction<SlotBackupAction>(false);
			state_last.onFinish(endFSM);
		}
	}
}
