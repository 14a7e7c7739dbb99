/*
 * Sets up the Frankenstein slot scene. initSlotDataBox installs the game's action overrides,
 * creates the main, total-bet and pay-table FSMs, and registers the game's UI and model before the
 * base setup runs. setDatabox points the per-game result popup background at the prefab assigned
 * on this component. Start then wires the machine, symbol resources, pay table and canvas children
 * into the UI data and starts the three FSMs, so the UI data is filled before any FSM runs.
 * OnDestroy also tears down the shared gold scatter state.
 */
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;

namespace galdetra.Slot
{
	internal class SlotManager_Frankenstein : SlotManager
	{
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;
		public GameObject m_effectStartSpin;

		public GameObject _PrefabResultBG;

		private SlotMachine m_machine;

		public SlotManager_Frankenstein() : base()
		{
		}

		protected override void initSlotDataBox()
		{
			setActionOverrider(new ActionMgr_Frankenstein());

			// Create FSM
			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

			// Create Datas
			m_sceneDataBox.addData<SlotUI_Frankenstein>();
			m_sceneDataBox.addData<SlotModel_Frankenstein>();

			base.initSlotDataBox();
		}

		protected override void setDatabox()
		{
			base.setDatabox();
			SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
			slotSetting.setPrefabOrigin( AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
			slotSetting.setLoadedPrefab( AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME,
			                             _PrefabResultBG
			                            );
		}


		// =============================================================
		// private
		// =============================================================
		#region PRIVATE FUNCTION
		void Start()
		{
			m_machine = m_machineGO.GetComponent<SlotMachine>();
			SlotUI_Frankenstein slotUI = m_sceneDataBox.getData<SlotUI_Frankenstein>();
			slotUI.ePaylineShowType = PaylineShowType.BlockWithDim;
			slotUI.machine = m_machine;
            
			slotUI.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			slotUI.payTable = m_payTableGO.GetComponent<PayTable>();
			// These canvas children are found by component type; if no such component exists, the
			// field stays null.
			slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			slotUI.m_slotback_change = m_canvas.GetComponentInChildren<Slotback_Change_Frankenstein>();
			slotUI.m_bonusgameController = m_canvas.GetComponentInChildren<BonusGame_Frankenstein>();


			// Start FSMs
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();

		}

		protected override bool parseCommand(string strCmd)
		{
			return base.parseCommand(strCmd);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			Symbol_GoldScatter.destroy();
		}
		#endregion


	}
}
