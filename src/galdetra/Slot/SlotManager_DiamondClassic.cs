/*
 * Wires the DiamondClassic game into the slot framework. ActionMgr_DiamondClassic swaps nine
 * framework action types for their DiamondClassic versions. SlotManager_DiamondClassic installs
 * that overrider, creates the main, total bet and pay table state machines on the scene data box,
 * registers the DiamondClassic UI and model, and adjusts prefab origins. Start then fills the
 * shared SlotUI with scene components and starts all three state machines, which read those
 * references from the same data box.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class ActionMgr_DiamondClassic : galdetra.LanleRex.JMActionMgr
	{
		/// <summary>
		/// T is matched by exact type, so a subclass of a listed action is not swapped, and any
		/// type not listed gets null. Example: T = ScreenHitResultAction yields the result of
		/// base.overrideAction&lt;ScreenHitResultAction_DiamondClassic&gt; with the same args.
		/// </summary>
		public override galdetra.LanleRex.JMAction overrideAction<T>(params object[] args)
		{
			if (typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(SpinStartEffectAction)))
			{
				return base.overrideAction<SpinStartEffectAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(SpinEndEffectAction)))
			{
				return base.overrideAction<SpinEndEffectAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
			{
				return base.overrideAction<ScreenHitResultAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(IncreaseWinMoneyWithBigWinAction)))
			{
				// The big-win action type maps to IncreaseWinMoneyAction_DiamondClassic, a class
				// without BigWin in its name.
				return base.overrideAction<IncreaseWinMoneyAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(InitExpectationAction)))
			{
				return base.overrideAction<InitExpectationAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(SpinAction)))
			{
				return base.overrideAction<SpinAction_DiamondClassic>(args);
			}
			else if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
			{
				return base.overrideAction<IncreaseScreenHitWinMoneyAction_DiamondClassic>(args);
			}

			return null;
		}
	}

	internal class SlotManager_DiamondClassic : SlotManager
	{
		public GameObject			m_payLineRedererGO;
		public GameObject			m_machineGO;
		public GameObject			m_payTableGO;
		public GameObject			m_effectStartSpin;

		public GameObject			_PrefabResultBG;

		/// <summary>
		/// Resolved in Start from m_machineGO and shared with the actions through slotUI.machine.
		/// </summary>
		private SlotMachine			m_machine;

		override protected void initSlotDataBox()
		{
			setActionOverrider(new ActionMgr_DiamondClassic());


			// All three state machines share m_sceneDataBox, which is how their actions reach the
			// SlotUI and SlotModel registered below.
			m_mainFSM					= new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM			= new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM				= new PayTableFSM(m_sceneDataBox);


			m_sceneDataBox.addData<SlotUI_DiamondClassic>();
			m_sceneDataBox.addData<SlotModel_DiamondClassic>();

			base.initSlotDataBox();
		}

		protected override void setDatabox()
		{
			// Runs after the base, so these prefab origins replace any the base set for the same
			// keys.
			base.setDatabox();

			// prefab setting...
			SlotSetting		settingData	= m_sceneDataBox.getData<SlotSetting>();

			// Free spin prefabs are marked NotInUse, the jackpot result popup comes from the
			// common set, and the per-game background popup is this scene's own _PrefabResultBG.
			settingData.setPrefabOrigin(AssetDefine.PREFAB_SLOT_FREESPIN_ENTER, SlotPrefabOrigin.NotInUse);
			settingData.setPrefabOrigin(AssetDefine.PREFAB_POPUP_FREESPIN_RESULT, SlotPrefabOrigin.NotInUse);

			settingData.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);


			settingData.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
			settingData.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
		}

		private void Start()
		{
			m_machine					= m_machineGO.GetComponent<SlotMachine>();

			SlotUI_DiamondClassic		slotUI			= m_sceneDataBox.getData<SlotUI_DiamondClassic>();

			// No pay lines are drawn for this game.
			slotUI.ePaylineShowType							= PaylineShowType.None;
			slotUI.machine									= m_machine;
			slotUI.symbolResMan								= m_machine.GetComponent<SymbolResourceManager>();
			slotUI.payLineRenderer							= m_payLineRedererGO.GetComponent<PayLineRenderer>();
			slotUI.payTable									= m_payTableGO.GetComponent<PayTable>();
			slotUI.bg										= m_canvas.GetComponentInChildren<BGBehaviour>();
			// This is null if the canvas has no LEDEffect_DiamondClassic, so the start, end and
			// screen hit effect actions check it before use.
			slotUI.ledEffect								= m_canvas.GetComponentInChildren<LEDEffect_DiamondClassic>();

			// The state machines start only after the UI fields are filled, because their actions
			// read those fields from the data box.
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}
	}
}
