/*
 * Holds the step actions for the TripleWild slot; each one reads what it needs from the shared
 * dataBox, does its work on enter and calls finish to hand control back. The screen has two
 * machines, the main one and the semachine, and several steps act on both: building them with
 * identical reel settings, clearing their sticky layers and running dummy spins. Other steps set
 * up the jackpot lock from the current bet, register a jackpot expectation condition and switch
 * the background to its jackpot reel effect.
 */
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	/// Action for clear result.
	/// 
	/// onEnter {
	///     call clearResult()
	/// }
	/// </summary>
	public class ClearResultAction_TripleWild : ClearResultAction
	{
		SlotUI_TripleWild ui;
		SlotModel_TripleWild model;

		/// <summary>
		/// Both machines' sticky layers are emptied before clearResult, so no stuck symbol from the
		/// previous spin carries into the next one; the background reel effect is reset in the same
		/// pass.
		/// </summary>
		protected override void onEnter ()
		{
			ui = dataBox.getData<SlotUI_TripleWild>();
			model = dataBox.getData<SlotModel_TripleWild>();

			StickySymbolLayer smm = ui.machine.stickySymbolLayer;
			StickySymbolLayer sse = ui.semachine.stickySymbolLayer;

			smm.clear ();
			sse.clear ();

			ui.slotback_chg.Init_ReelEffect ();
			clearResult();

			finish ();
		}
	}

	/// <summary>
	/// Action for creating slotMachine.
	///
	/// </summary>
	public class CreateSlotMachineAction_TripleWild : JMAction
	{
		protected override void onEnter ()
		{
			SlotModel_TripleWild model = dataBox.getData<SlotModel_TripleWild>();
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();

			StoppableMachine machine = ui.stopMachine;
			SeMachine_TripleWild semachine = ui.semachine;

			// The hidden symbol count is set before initMachine, and both machines get the same
			// grid numbers, sizes, reel variables and the model's reelsData, so their reels share
			// one layout.
			machine.setHiddenSymbolCount(1, 1);
			machine.initMachine<StoppableReel_Half>(ui.symbolResMan, 3, 3, 140f, 96f, 26f, true);
			machine.setReelVariables (new ReelVariables_TripleWild ());
			machine.setReelsData (model.reelsData, true);

			semachine.setHiddenSymbolCount(1, 1);
			semachine.initMachine<StoppableReel_Half>(ui.symbolResMan, 3, 3, 140f, 96f, 26f, true);
			semachine.setReelVariables (new ReelVariables_TripleWild ());
			semachine.setReelsData (model.reelsData, true);

			finish ();
		}
	}

	/// <summary>
	/// Action for Dummy Spin.
	/// </summary>
	public class DummySpinAction_TripleWild : DummySpinAction
	{
		protected override void dummySpin ()
		{
			// The base dummy spin covers the main machine; the semachine is spun here so both sets
			// of reels move together.
			base.dummySpin ();

			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();

			ui.semachine.playDummySpin ();
		}
	}

	/// <summary>
	/// Action for Free Spin Mode
	/// </summary>
	public class FSModeEnterExitAction_TripleWild : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_TripleWild(bool bEnterFSMode) : base(bEnterFSMode)
		{
			m_bEnterFSMode = bEnterFSMode;
		}

		protected override void onEnterFreespinMode()
		{
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
			SlotModel model = dataBox.getData<SlotModel>();

			base.onEnterFreespinMode();
		}

		protected override void onExitFreespinMode()
		{
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
			SlotModel model = dataBox.getData<SlotModel>();

			// Only the main machine's sticky layer is cleared when free spins end, and this
			// happens before the base exit runs.
			ui.machine.stickySymbolLayer.clear ();
			base.onExitFreespinMode();
		}
	}

	/// <summary>
	/// Action for Init BottomUI
	/// </summary>
	public class InitBottomUIAction_TripleWild : InitBottomUIAction
	{
		protected override void onEnter ()
		{
			// The default bet is applied first so getCurrentTotalBet returns it when the jackpot
			// lock is computed and passed to the background UI.
			setDefaultTotalBet ();

			SlotModel_TripleWild model = dataBox.getData<SlotModel_TripleWild>();
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();

			model.SetJackPotLock (model.getCurrentTotalBet ());
			ui.slotback_chg.Init_JackpotLock (model.GetJackPotLockList (), model.GetJackPotLockMoney ());
			finish ();
		}
	}

	/// <summary>
	/// Action for Initializing Expectation
	/// </summary>
	public class InitExpectationAction_TripleWild : JMAction
	{
		protected override void onEnter ()
		{
			int[] symbols = new int[] { SymbolDefine.JACKPOT1 };
			int[] columns = new int[] { 1, 1, 1 };

			SlotModel model = dataBox.getData<SlotModel>();
			// Registers one CONSECUTIVE condition for the JACKPOT1 symbol over the three-entry
			// column array.
			model.expectation.addConditionData(symbols, columns, 2, 3, Expectation.ConditionType.CONSECUTIVE);

			finish ();
		}
	}

	/// <summary>
	/// Action for JP mode enter & exit
	/// </summary>
	public class JPModeEnterEffectAction_TripleWild : JPModeEnterEffectAction
	{
		protected override void onEnter ()
		{
			// The base enter is not called; this only switches the background to its jackpot reel
			// effect and finishes at once.
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
			ui.slotback_chg.Set_JackPotReelEffect ();
			finish ();
		}
	}
}
