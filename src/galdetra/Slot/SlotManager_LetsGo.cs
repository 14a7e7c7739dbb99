/*
 * Sets up the LetsGo slot scene on the framework's SlotManager. initSlotDataBox registers the
 * LetsGo action overrider, creates the main, total-bet and pay-table state machines and adds the
 * LetsGo UI and model data before the base setup runs. setDatabox points the jackpot result popup
 * and the per-game popup background at this scene's own prefabs. Start fills the UI data with
 * scene components and only then starts the three state machines.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
	class SlotManager_LetsGo : SlotManager
	{
		//
		// Serialize field
		//
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;        
        public GameObject m_jackpotpopup;
        public GameObject _PrefabResultBG;


        SlotMachine m_machine;


		//
		// SlotManager
		//
		protected override void initSlotDataBox()
		{
			// The overrider is set first, before the state machines are created and before the
			// base initialisation runs.
			setActionOverrider(new ActionMgr_LetsGo());

			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

			//
			// Create data box
			//
			m_sceneDataBox.addData<SlotUI_LetsGo>();
			m_sceneDataBox.addData<SlotModel_LetsGo>();

			base.initSlotDataBox();
		}

		protected override void setDatabox()
		{
			// Base settings are applied first, so the two prefab entries below replace whatever
			// the base set for them.
			base.setDatabox();
            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, m_jackpotpopup);
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
		}


		void Start()
		{
			m_machine = m_machineGO.GetComponent<SlotMachine>();

			SlotUI_LetsGo ui = m_sceneDataBox.getData<SlotUI_LetsGo>();

			ui.ePaylineShowType = PaylineShowType.Line;
			ui.machine = m_machine;
			ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
			ui.payTable = m_payTableGO.GetComponent<PayTable>();
			ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
			ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_LetsGo>();
            // The true argument also finds the jackpot controller while its object is inactive.
            ui.jackpot_controller = m_canvas.GetComponentInChildren<JackPotController_LetsGo>(true);

			// The state machines start only after every UI reference above has been assigned.
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}


		//
		// SlotManager overriding
		//
		protected override bool parseCommand(string strCmd)
		{
			return base.parseCommand(strCmd);
		}
	}
}
