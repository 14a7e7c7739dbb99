/*
 * Builds the bonus-spin state machine. Entry updates the spin count, backs up the slot and plays
 * the enter effect. Each round then runs the SlotSpinFSM sub-machine, adds win money, holds
 * briefly, plays the plus-spin effect and updates the count. If NEXT_SPIN_IS_RESPIN fires, the
 * machine waits one second and spins again. Otherwise it plays the result effect, shows the result
 * popup, and undoes the entry steps before ending.
 */
namespace galdetra.Slot
{
	/// <summary>
	/// 보너스 스핀 흐름
	/// </summary>
	public class BonusSpinFSM : galdetra.LanleRex.JMFSM
	{
		public BonusSpinFSM() : base("BonusSpinFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var BONUS_INIT = createState("BONUS_INIT", true);
			var BONUS_SPIN = createState("BONUS_SPIN");
			var ST_BONUS_INCMONEY = createState("ST_BONUS_INCMONEY");
			var BONUS_HOLD = createState("BONUS_HOLD");
			var BONUS_SPIN_PLUS = createState("BONUS_SPIN_PLUS");
			var BONUS_RESPIN = createState("BONUS_RESPIN");
			var BONUS_CHEK_NEXTSPIN = createState("BONUS_CHEK_NEXTSPIN");
			var ST_BONUS_RESULT_EFFECT = createState("ST_BONUS_RESULT_EFFECT");
			var ST_BONUS_RESULT = createState("ST_BONUS_RESULT");
			var BONUS_END = createState("BONUS_END");

			// The true flags on SlotBackupAction and BonusEnterExitAction pair with the false
			// flags in BONUS_END, so these two states bracket the whole bonus mode.
			BONUS_INIT.addAction<UpdateSpinCountAction>()
				.addAction<SlotBackupAction>(true)
				.addAction<BonusEnterEffectAction>()
				.addAction<BonusEnterExitAction>(true)
				.onFinish(BONUS_SPIN);

			BONUS_SPIN.addAction<SlotSpinFSM>()
				.onFinish(ST_BONUS_INCMONEY);

			// 스핀 진행시에 요기로 들어옴                                    
			ST_BONUS_INCMONEY.addAction<IncreaseWinMoneyAction>()
				.onFinish(BONUS_HOLD);

			// 잠깐 머금는 시간
			BONUS_HOLD.addAction<WaitAction>(0.1f)
				.addAction<BonusSpinCompleteAction>()
				.onFinish(BONUS_SPIN_PLUS);

			// 스핀 카운트 변경 로직 시작
			var SR5 = new galdetra.LanleRex.JMActionSequencer()
				.addAction<PlusFreeSpinEffectAction>()
				.addAction<UpdateSpinCountAction>();

			// The plus-spin effect and the count refresh are wrapped in one sequencer, so the
			// single action added here covers both steps.
			BONUS_SPIN_PLUS.addAction(SR5)
				.onFinish(BONUS_CHEK_NEXTSPIN);
			// 스핀 카운트 변경 로직 시작 끝

			BONUS_CHEK_NEXTSPIN.addAction<CheckNextRespinAction>()
				.onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, BONUS_RESPIN)
				.onFinish(ST_BONUS_RESULT_EFFECT);

			// 계속돌기
			BONUS_RESPIN.addAction<WaitAction>(1.0f)
				.onFinish(BONUS_SPIN);

			ST_BONUS_RESULT_EFFECT.addAction<BonusSpinEffectAction>()
				.onFinish(ST_BONUS_RESULT);

			ST_BONUS_RESULT.addAction<PopupBonusResultAction>()
				.onFinish(BONUS_END);

			// Tears down the result, then passes false to the same two flag actions that
			// BONUS_INIT set with true.
			BONUS_END.addAction<RemoveBonusSpinResultAction>()
				.addAction<BonusEnterExitAction>(false)
				.addAction<SlotBackupAction>(false)
				.onFinish(endFSM);
		}
	}
}
