/*
 * Scene manager that wires SupernineBells into the slot framework. initSlotDataBox installs the
 * action overrider, creates the main, bet-adjust and pay-table state machines, and registers the
 * game's UI and model before the base initialisation. setDatabox marks the result background popup
 * prefab as per-game. Start fills the UI record from scene objects and only then starts the three
 * state machines, so their first actions find it populated. OnDestroy adds a static
 * Symbol_GoldScatter teardown after the base one.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_SupernineBells : SlotManager
    {
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;

        public GameObject m_effectStartSpin;

        //SlotResult Prefab
        public GameObject _PrefabResultBG = null;
        
		private SlotMachine m_machine;

        public SlotManager_SupernineBells() { }

        protected override void initSlotDataBox()
        {
            // From here on, framework actions resolve through ActionMgr_SupernineBells to the game
            // subclasses.
            setActionOverrider(new ActionMgr_SupernineBells());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // Registered as the game subclasses, because the SupernineBells actions fetch them by
            // these exact types, for example getData<SlotUI_SupernineBells>().
            m_sceneDataBox.addData<SlotUI_SupernineBells>();
            m_sceneDataBox.addData<SlotModel_SupernineBells>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();

            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
        }

		private void Start()
		{
			m_machine = m_machineGO.GetComponent<SlotMachine>();
			
			
			SlotUI_SupernineBells ui = m_sceneDataBox.getData<SlotUI_SupernineBells>();

			// Surfer uses Block instead.
			ui.ePaylineShowType = PaylineShowType.BlockWithDim;
			
			ui.machine = m_machine;
			ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			ui.payTable = m_payTableGO.GetComponent<PayTable>();

            // Looked up under the canvas. The spin start, spin end and pay line hit actions switch
            // the reel backdrop through it.
            ui.m_slotback_change = m_canvas.GetComponentInChildren<Slotback_Change_SupernineBells>();

            // Started last, after machine, symbols, pay table and backdrop are set on the UI
            // record.
            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        /// <summary>
        /// Adds no commands of its own.
        /// </summary>
        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }

        protected override void OnDestroy()
		{
			base.OnDestroy();
			Symbol_GoldScatter.destroy();
		}
	}
}
